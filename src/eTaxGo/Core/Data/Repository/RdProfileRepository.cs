using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class RdProfileRepository(CoreContext context) : Repository<RdProfile>(context), IRdProfileRepository
{
    /// <summary>
    /// Despite its name, matches the profile by the company's tax id.
    /// </summary>
    public Task<RdProfile?> FindByCompanyCodeAsync(string companyTaxId) => DbSet.FirstOrDefaultAsync(w => w.TaxId == companyTaxId);

    public Task<RdProfile?> FindByProfileCodeAsync(string profileCode) => throw new NotSupportedException();
}
