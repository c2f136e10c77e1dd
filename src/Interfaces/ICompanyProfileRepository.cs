/*
 * Declares data access for company profiles on top of the generic IRepository of CompanyProfile
 * and IDisposable. Lookups are keyed by main-company or tenant Guid, profile id, tax id with
 * branch number, company code or line Liff value. Writes take a CompanyProfileViewModel plus the
 * acting user name. Only the later members mark their results nullable or take a trackChange flag,
 * so the older lookups give callers no null hint in their signatures.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;


namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyProfileRepository : IRepository<CompanyProfile>, IDisposable
    {
        Task<int> GetCompanyProfileCountByMainCompanyGuid(Guid uid);
        Task<List<CompanyProfile>> GetByMainCompanyGuid(Guid uid);
        Task<CompanyProfile> GetByCompanyProfileId(int companyProfileId);
        Task<CompanyProfile> GetByBranchNo(string taxId, string branchNo);
        Task<List<CompanyProfile>> GetByTaxId(string taxId);
        Task<List<CompanyProfile>> GetByCompanyCode(string companyCode);
        /// <summary>
        /// Overload of GetByCompanyCode that takes several codes at once and returns their profiles
        /// in one list.
        /// </summary>
        Task<List<CompanyProfile>> GetByCompanyCode(List<string> companyCodes);
        Task<CompanyProfile> AddProfile(CompanyProfileViewModel profileData, string userName);
        Task<CompanyProfile> UpdateProfile(CompanyProfileViewModel profileData, string userName);
        Task<CompanyProfile> GetProfileByTenantAndTaxId(Guid guid,string taxId);
        Task<List<CompanyProfile>> GetProfilesByTenantAndTaxId(Guid guid, string taxId);
        Task<bool> SetCerRequestStatus(int companyProfileId,bool status);
        Task<CompanyProfile> GetbyTaxId(string taxId);
        Task<bool> IsExistsByTenantId(Guid tenantId);
        Task<CompanyProfile> UpdateLineLiff(string companyCode, string lineLiff);
        Task<CompanyProfile> GetCompanyByLineLiff(string lineLiff);

        Task<CompanyProfile> GetCompanyProfileByTaxId(string taxId, string companyCode);
        Task<List<CompanyProfile>> GetCompanyProfilesByCompanyCodeAsync(string companyCode);

        Task<List<CompanyProfile>> GetProfilesByTaxIdAsync(string taxId);

        /// <summary>
        /// The only synchronous member. It returns a nullable date derived from the current date,
        /// the document date and the profile. dayCutoff is 10 when the caller omits it.
        /// </summary>
        DateTime? GetDateAutoSendRD(DateTime dateCurrent, DateTime dateDocument, CompanyProfile companyProfile, int dayCutoff = 10);

        Task<List<CompanyProfile>> GetByGuidAsync(Guid guid);

        Task<List<CompanyProfile>> GetProfileCustomDomainAsync();

        /// <summary>
        /// isActive is false when the caller omits it. The task carries no result, so the caller
        /// gets no confirmation beyond completion.
        /// </summary>
        Task UpdateCustomDomainAsync(string userId, int id, string customDomain,  string customSenderName,bool isActive = false);

        Task<CompanyProfile> GetCompanyByCodeAndTantIdAsync(Guid tenantId, string companyCode);
        /// <summary>
        /// trackChange is passed by the caller on each of the last four lookups, and their results
        /// may be null.
        /// </summary>
        Task<CompanyProfile?> GetCompanyProfileByCompanyCodeAsync(string companyCode, bool trackChange);
        Task<List<CompanyProfile>?> GetCompanyProfileByGuidAsync(Guid guid, bool trackChange);
        Task<List<CompanyProfile>?> GetCompanyProfilesByMainCompanyCodeAsync(string companyCode, bool trackChange);
        Task<List<CompanyProfile>?> GetCompanyProfilesByTenantIdAndTaxIdAsync(Guid tenantId, string taxId, bool trackChange);
    }
}
