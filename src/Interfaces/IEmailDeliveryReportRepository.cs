/*
 * Declares email delivery report data access on the generic repository. It covers error lists
 * within a date range, a paged summary limited by a date, lookup by eTax and document numbers, and
 * status updates. It also returns batches selected for retry.
 */
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.ViewModels;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.Models;


namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IEmailDeliveryReportRepository : IRepository<EmailDeliveryReport>, IDisposable
    {
        Task<List<EmailDeliveryReportError>> GetEmailDeliveryReportErrorAsync(DateTime start, DateTime end);
        Task<ListWithIndexOf<EmailDeliveryReportSummary>> GetEmailReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit);
        /// <summary>
        /// email is optional and is null when omitted.
        /// </summary>
        Task<EmailDeliveryReport> GetReportByETaxNoAndDocumentNo(string eTaxNo, string documentNo, string? email = null);
        Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, DeliveryStatus status, string message = "");
        /// <summary>
        /// Overload that adds an email address; in both overloads message has a default when
        /// omitted.
        /// </summary>
        Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, string emailAddress, DeliveryStatus status, string message = "");
        /// <summary>
        /// batchSize sets how many reports are requested, bounded by startDate and jobStartTime.
        /// </summary>
        Task<List<EmailDeliveryReport>> GetEmailDeliveriesToRetryAsync(int batchSize, DateTime startDate, DateTime jobStartTime);
    }
}
