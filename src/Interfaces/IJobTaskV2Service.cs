/*
 * Declares job task queries that return ResponseMessage results for MUI data grid requests, along
 * with a Stream export of job detail summaries driven by a ReportQueryXlsx request.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IJobTaskV2Service
    {
        Task<ResponseMessage> GetTasks(string companyCode, MuiDataGridQueryOption request);

        Task<ResponseMessage> GetTaskDetails(string eTaxNo, MuiDataGridQueryOption request, string? companyCode = null);

        Task<Stream> GetJobDetailSummaryXlsL(string companyCode, string etaxNo, ReportQueryXlsx request);
        /// <summary>
        /// dateString arrives as text, and templateNo may be null.
        /// </summary>
        Task<ResponseMessage> GetDailyJobTask(string companyCode, string productCode, string? templateNo, string dateString, MuiDataGridQueryOption query);
        /// <summary>
        /// The cancellation token defaults, so callers may omit it.
        /// </summary>
        Task<ResponseMessage> GetLatestJobTaskDetailsByDocumentNo(string companyCode, DocumentSearchRequest request, CancellationToken cancellationToken = default);
    }
}
