/*
 * Declares the newer email delivery contract for a company code: reading and updating custom email
 * domain settings, a MuiDataGrid-paged summary, and a summary list for spreadsheet export. The
 * setting, update and export members take optional cancellation tokens.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IEmailDeliveryReportV2Repository
    {
        Task<CreateCustomEmailModel> GetSettingByCompanyCode(string companyCode, CancellationToken cancellationToken = default);
        Task<MuiDataGridResponse<EmailDeliveryReportSummary>> GetEmailReportSummary(string companyCode, MuiDataGridQueryOption query);
        Task<bool> UpdateCustomEmailDomain(CreateCustomEmailModel emailDomain, string companyCode, CancellationToken cancellationToken = default);
        Task<List<EmailDeliveryReportSummary>> GetEmailReportSummaryXlsx(string companyCode, ReportQueryXlsx request, CancellationToken cancellationToken = default);
    }
}
