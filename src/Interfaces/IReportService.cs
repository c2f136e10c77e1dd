namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Contract for transfer and VAT reports and job summaries.
    /// </summary>
    public interface IReportService
    {
        /// <summary>
        /// A null end leaves the upper bound of the range to the implementation; the interval sets
        /// the grouping step.
        /// </summary>
        List<TransactionReportModel> GetTransferReports(string companyCode, int interval, DateTime start, DateTime? end, string productCode);
        /// <summary>
        /// Summarises jobs by the given summary type across the same start and end range as the
        /// transfer report.
        /// </summary>
        JobSummaryReportModel JobSummaryByType(string companyCode, JobSummaryType summaryType, DateTime start, DateTime? end, string productCode);

        /// <summary>
        /// Get total job by type
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="adapterRequest"></param>
        /// <returns></returns>
        Task<ListWithIndexOf<ReportVatSummary>> GetReportVatSummaries(string companyCode, SyncfusionDataAdapterRequest adapterRequest);

        /// <summary>
        /// get summary by job order no.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="jobOrderNo"></param>
        /// <returns></returns>
        Task<ReportVatSummary> GetReportVatSummary(string companyCode, string jobOrderNo, bool includeFile = false);

        /// <summary>
        /// get job detail by type
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="adapterRequest"></param>
        /// <returns></returns>
        Task<ListWithIndexOf<ReportVatDetail>> GetReportVatDetails(string companyCode, string jobOrderNo, SyncfusionDataAdapterRequest adapterRequest);

        /// <summary>
        /// Get job task detail count by job order no.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        Task<ResponseMessage> GetReportJobTaskDetailCount(string companyCode, MuiDataGridQueryOption query);
    }
}
