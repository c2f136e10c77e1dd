/*
 * Two webhook event kinds: DocumentApproved is 0 and NotificationSentSuccess is 1.
 */
namespace eTaxGo.Domain.Core.Enums
{
    public enum WebhookEventType
    {
        DocumentApproved,
        NotificationSentSuccess
    }
}
