/*
 * Service side of the reports. Grid queries come back wrapped in ResponseMessage, and
 * ReportQueryXlsx requests produce Streams. It also updates report date documents for one eTax
 * number and builds reports for a company over a date range. GetReportDataAsync gathers ReportDto
 * rows, CreateReportXlsx turns a list of such rows into a Stream, and GetReportAsync returns a
 * FileResult that takes a company code instead of a Company.
 */
using eTaxGo.Domain.Core.Models;
using Microsoft.AspNetCore.Mvc;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IReportV2Service
    {
        Task<ResponseMessage> GetReportDailyDetails(string companyCode, DateTime dateCycle, MuiDataGridQueryOption query);

        Task<ResponseMessage> GetReportDailySummaries(string companyCode, MuiDataGridQueryOption query);

        Task<ResponseMessage> GetReportVatSummaries(string companyCode, MuiDataGridQueryOption query);
        Task<ResponseMessage> GetReportDateDocuments(string companyCode, MuiDataGridQueryOption query);
        /// <summary>
        /// The date arrives as a string, unlike the DateTime dateCycle taken by
        /// GetReportDailyDetails.
        /// </summary>
        Task<ResponseMessage> GetProductDailyReportDateDocuments(string companyCode, string productCode, string templateNo, string date);

        Task<Stream> GetDailySummaryXlsL(string companyCode, ReportQueryXlsx request);

        Task<Stream> GetTaxSummaryXlsL(string companyCode, ReportQueryXlsx request);

        Task UpdateReportDateDocumentByETaxNo(string companyCode, string eTaxNo);

        Stream CreateReportXlsx(List<ReportDto> reports);

        /// <summary>
        /// The product code list, document type list and templateNo all default to null when
        /// omitted.
        /// </summary>
        Task<List<ReportDto>> GetReportDataAsync(
            eTaxGo.Domain.Core.Models.Company company,
            DateTime dateStart,
            DateTime dateEnd,
            List<string>? productCodes = null,
            List<string> documentTypes = null,
            string templateNo = null);

        Task<FileResult> GetReportAsync(
            string companyCode,
            DateTime dateStart,
            DateTime dateEnd,
            List<string>? productCodes = null,
            List<string> documentFilter = null,
            string templateNo = null);
    }
}
