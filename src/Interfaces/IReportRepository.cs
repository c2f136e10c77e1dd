namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// VAT report queries using Syncfusion paging.
    /// </summary>
    public interface IReportRepository
    {

        /// <summary>
        /// get summary by job order no.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="jobOrderNo"></param>
        /// <returns></returns>
        Task<ReportVat> GetReportVatSummary(string companyCode, string jobOrderNo);
        /// <summary>
        /// Paged summaries for the company.
        /// </summary>
        Task<ListWithIndexOf<ReportVatSummary>> GetReportVatSummaries(string companyCode, SyncfusionDataAdapterRequest adapterRequest);

        /// <summary>
        /// Get job detail by job order no.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="jobOrderNo"></param>
        /// <returns></returns>
        Task<ListWithIndexOf<ReportVatDetail>> GetReportVatDetail(string companyCode, string jobOrderNo, SyncfusionDataAdapterRequest adapterRequest);
    }
}
