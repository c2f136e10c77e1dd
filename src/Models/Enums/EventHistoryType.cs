/*
 * Event history kinds with explicit consecutive values 0 to 15. None is 0 and the default, and
 * each value stays fixed whatever the member order.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum EventHistoryType
    {
        None = 0,
        Created = 1,
        CreatedRef = 2,
        RefDocument = 3,
        SendEmail = 4,
        SendSMS = 5,
        ResendEmail = 6,
        ResendSMS = 7,
        SendToRD = 8,
        RdWaiting = 9,
        RdRejected = 10,
        RdApproved = 11,
        Cancelled = 12,
        Failed = 13,
        SendEmailFailed = 14,
        SendSmsFailed = 15
    }
}
