/*
 * Returns a company's SMS delivery report summary for a Syncfusion data adapter request.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ISmsDeliveryReportService
    {
        Task<ListWithIndexOf<SmsDeliveryReportSummary>> GetSmsReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest);
    }
}
