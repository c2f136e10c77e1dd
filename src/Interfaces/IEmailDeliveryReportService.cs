/*
 * Declares one read of a company's paged email delivery summary, taking a Syncfusion adapter
 * request and returning ListWithIndexOf.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IEmailDeliveryReportService
    {
        Task<ListWithIndexOf<EmailDeliveryReportSummary>> GetEmailReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest);
    }
}
