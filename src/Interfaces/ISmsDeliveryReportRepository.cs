/*
 * Adds to the generic SmsdeliveryReport repository a paged summary bounded by a date limit, and a
 * lookup of one report keyed by eTax, company, product, template, document and phone number.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ISmsDeliveryReportRepository : IRepository<SmsdeliveryReport>
    {
        Task<ListWithIndexOf<SmsDeliveryReportSummary>> GetSmsReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit);
        Task<SmsdeliveryReport> GetSmsReport(string eTaxNo, string companyCode, string productCode, string templateNo, string documentNo, string telNo);
    }
}
