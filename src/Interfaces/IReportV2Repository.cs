/*
 * Reads a company's report data. Daily details for a date cycle, daily summaries, tax reports and
 * date documents come back as MUI data grid pages. A single product daily record and unpaged lists
 * for ReportQueryXlsx requests are also available.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IReportV2Repository
    {
        Task<MuiDataGridResponse<ReportVatDetail>> GetReportDailyDetails(string companyCode, DateTime dateCycle, MuiDataGridQueryOption query);

        Task<MuiDataGridResponse<ReportVatSummaryV2>> GetReportDailySummaries(string companyCode, MuiDataGridQueryOption query);

        Task<MuiDataGridResponse<ReportTaxViewModel>> GetReportTax(string companyCode, MuiDataGridQueryOption query);

        Task<MuiDataGridResponse<ReportDateDocumentModel>> GetReportDateDocuments(string companyCode, MuiDataGridQueryOption query);

        /// <summary>
        /// Returns one VwReportDateDocument for a product, template number and date, rather than a
        /// page.
        /// </summary>
        Task<VwReportDateDocument> GetProductDailyReportDateDocuments(string companyCode, string productCode, string templateNo, DateTime dateTime);

        Task<List<ReportVatSummaryV2>> GetDailySummaryXlsL(string companyCode, ReportQueryXlsx request);

        Task<List<ReportTaxViewModel>> GetTaxSummaryXlsL(string companyCode, ReportQueryXlsx request);
    }
}
