/*
 * Reads a company's SMS delivery summaries, either as a MUI data grid page or as a full list for a
 * ReportQueryXlsx request.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ISmsDeliveryReportV2Repository
    {
        Task<MuiDataGridResponse<SmsDeliveryReportSummary>> GetSmsReportSummary(string companyCode, MuiDataGridQueryOption query);
        Task<List<SmsDeliveryReportSummary>> GetSmsReportSummaryXlsx(string companyCode, ReportQueryXlsx request);
    }
}
