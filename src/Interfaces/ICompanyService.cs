/*
 * Declares company service operations: paged or full company lists, a paged summary, Open API
 * client and client-secret management per company code, an existence check by code, and platform
 * settings.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.ViewModels.OpenApi;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyService
    {
        Task<ListWithIndexOf<CompanyViewModel>> GetCompanies(SyncfusionDataAdapterRequest adapterRequest);
        /// <summary>
        /// Overload without an adapter request; it returns a plain list instead of ListWithIndexOf.
        /// </summary>
        Task<List<CompanyViewModel>> GetCompanies();
        Task<ListWithIndexOf<CompanySummary>> GetCompaiesSummary(SyncfusionDataAdapterRequest adapterRequest);
        Task AddOpenApiClient(string companyCode);
        Task AddOpenApiClientSecretAsync(string companyCode, CompanyOpenApiClientSecretModel model);
        Task<List<CompanyOpenApiClientSecretModel>> GetOpenApiClientSecretsAsync(string companyCode);
        Task<bool> IsExistedCompanyByCode(string companyCode);
        Task<PlatFormSettingModel> GetPlatFormSettingAsync(string companyCode);
    }
}
