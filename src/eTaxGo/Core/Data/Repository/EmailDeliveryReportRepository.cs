/*
 * Gives EmailDeliveryReport storage only through the Repository base class. None of its own
 * queries or updates is supported: each throws NotSupportedException when called.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Data.Repository;

public class EmailDeliveryReportRepository(CoreContext context) : Repository<EmailDeliveryReport>(context), IEmailDeliveryReportRepository
{
    public Task<List<EmailDeliveryReportError>> GetEmailDeliveryReportErrorAsync(DateTime start, DateTime end) => throw new NotSupportedException();

    public Task<ListWithIndexOf<EmailDeliveryReportSummary>> GetEmailReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit) => throw new NotSupportedException();

    public Task<EmailDeliveryReport> GetReportByETaxNoAndDocumentNo(string eTaxNo, string documentNo, string? email = null) => throw new NotSupportedException();

    /// <summary>
    /// Both UpdateEmailStatusReport overloads throw, with or without an email address.
    /// </summary>
    public Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, DeliveryStatus status, string message = "") => throw new NotSupportedException();

    public Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, string emailAddress, DeliveryStatus status, string message = "") => throw new NotSupportedException();

    public Task<List<EmailDeliveryReport>> GetEmailDeliveriesToRetryAsync(int batchSize, DateTime startDate, DateTime jobStartTime) => throw new NotSupportedException();
}
