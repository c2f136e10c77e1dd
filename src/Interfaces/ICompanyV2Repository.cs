/*
 * Declares a second company repository contract. Its single-record reads and writes take
 * cancellation tokens. It also serves MuiDataGrid paging, spreadsheet export queries, company
 * creation and flag updates keyed by company code.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyV2Repository
    {
        Task<bool> IsCertificateExist(string companyCode, CancellationToken cancellationToken);
        Task<Company> GetCompanyByCodeAsync(string companyCode, CancellationToken cancellationToken);
        Task<Company> AddCompanyAsync(Company model, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a named tuple of Prefix and LastRunning for the prefix passed in.
        /// </summary>
        Task<(string Prefix, int LastRunning)> GetLastCompanyCode(string prefix, CancellationToken cancellationToken);
        Task<bool> IsCompanyExist(string taxId, int refClientId, CancellationToken cancellationToken);
        Task<MuiDataGridResponse<CompanyViewModel>> GetAll(MuiDataGridQueryOption request);
        /// <summary>
        /// keyword is optional and has a default when omitted.
        /// </summary>
        Task<MuiDataGridResponse<CompanySummary>> GetCompaniesSummary(MuiDataGridQueryOption request, string keyword = "");
        Task<List<CompanySummary>> GetCompaniesXlsx(string companyCode, ReportQueryXlsx request);
        Task<bool> UpdateCompanyForLineMessage(string companyCode, string hasKey);

        Task<bool> UpdateOnboardingCompletion(string companyCode);
    }
}
