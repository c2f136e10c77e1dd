/*
 * Looks up a company by its code, the only operation supported here; every other member throws
 * NotSupportedException. Writes and the other queries therefore have to go through the Repository
 * base class or be added here.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class CompanyRepository(CoreContext context) : Repository<Company>(context), ICompanyRepository
{
    /// <summary>
    /// FirstOrDefaultAsync returns null when no company has that code. CompanyCode is the key set
    /// in CoreContext, so at most one row matches.
    /// </summary>
    public Task<Company> GetByCompanyCode(string companyCode) => DbSet.FirstOrDefaultAsync(w => w.CompanyCode == companyCode);

    /// <summary>
    /// Lookups by Guid, subdomain, client id, tenant or customer code all throw, as do the add,
    /// update and deactivate methods.
    /// </summary>
    public Task<Company> GetByGuid(Guid uid) => throw new NotSupportedException();

    public Task<Company> GetBySubDomain(string subDomain) => throw new NotSupportedException();

    public Task<Company> GetByRefClientId(int refClientId) => throw new NotSupportedException();

    public Task<DateTime> GetDayRecordDisplayLimitAsync(string companyCode) => throw new NotSupportedException();

    public Task<ListWithIndexOf<CompanyViewModel>> GetAll(SyncfusionDataAdapterRequest adapterRequest) => throw new NotSupportedException();

    public Task<List<CompanyViewModel>> GetActiveCompanyAsync() => throw new NotSupportedException();

    public Task<ListWithIndexOf<CompanySummary>> GetCompaiesSummary(SyncfusionDataAdapterRequest adapterRequest) => throw new NotSupportedException();

    public Task<List<Company>> GetCompanyByTenantId(Guid? tenantId) => throw new NotSupportedException();

    public Task<bool> AddCompany(CreateUpdateCompanyViewModel companyData, string userName) => throw new NotSupportedException();

    public Task<bool> UpdateCompany(CreateUpdateCompanyViewModel companyData, string userName) => throw new NotSupportedException();

    public Task<bool> UpdateCompanyInActive(string companyCode, string userName) => throw new NotSupportedException();

    public Task CreateSystemuser(Company company, bool updated) => throw new NotSupportedException();

    public Task<Company> GetByCustomerCodeAsync(string customerCode) => throw new NotSupportedException();

    public Task<Guid> GetGuidByCompanyCode(string companyCode) => throw new NotSupportedException();

    public Task<List<Company>> GetAllCompaniesAsync() => throw new NotSupportedException();
}
