/*
 * Declares data access for Company entities on top of the generic IRepository and IDisposable.
 * Reads are keyed by Guid, company code, subdomain, client id, customer code or tenant id. Paged
 * grids take a SyncfusionDataAdapterRequest and return ListWithIndexOf. Writes take a
 * CreateUpdateCompanyViewModel together with the acting user name.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyRepository : IRepository<Company>, IDisposable
    {
        Task<Company> GetByGuid(Guid uid);
        Task<Company> GetByCompanyCode(string companyCode);
        Task<Company> GetBySubDomain(string subDomain);
        Task<Company> GetByRefClientId(int refClientId);
        Task<DateTime> GetDayRecordDisplayLimitAsync(string companyCode);
        Task<ListWithIndexOf<CompanyViewModel>> GetAll(SyncfusionDataAdapterRequest adapterRequest);

        Task<List<CompanyViewModel>> GetActiveCompanyAsync();
        Task<ListWithIndexOf<CompanySummary>> GetCompaiesSummary(SyncfusionDataAdapterRequest adapterRequest);
        /// <summary>
        /// tenantId is a nullable Guid, so the signature accepts null.
        /// </summary>
        Task<List<Company>> GetCompanyByTenantId(Guid? tenantId);
        Task<bool> AddCompany(CreateUpdateCompanyViewModel companyData, string userName);
        Task<bool> UpdateCompany(CreateUpdateCompanyViewModel companyData, string userName);
        Task<bool> UpdateCompanyInActive(string companyCode, string userName);
        /// <summary>
        /// Takes a Company and an updated flag and returns no result.
        /// </summary>
        Task CreateSystemuser(Company company, bool updated);
        Task<Company> GetByCustomerCodeAsync(string customerCode);
        Task<Guid> GetGuidByCompanyCode(string companyCode);

        //Common Module
        Task<List<Company>> GetAllCompaniesAsync();
    }
}
