/*
 * Looks up RdProfile rows through the generic repository by company tax id.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class RdProfileRepository(CoreContext context) : Repository<RdProfile>(context), IRdProfileRepository
{
    /// <summary>
    /// Matches TaxId exactly; with no match the result is null, and with several, whichever row the
    /// database returns first.
    /// </summary>
    public Task<RdProfile?> FindByTaxIdAsync(string companyTaxId) => DbSet.FirstOrDefaultAsync(w => w.TaxId == companyTaxId);

    public Task<RdProfile?> FindByProfileCodeAsync(string profileCode) => throw new NotSupportedException();
}
