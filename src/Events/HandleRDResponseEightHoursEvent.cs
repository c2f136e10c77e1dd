/*
 * Delayed RD-response event that carries the conversation, message and company tax ids plus a
 * retry count. Its handler turns it into a HandleRDResponseCommand.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class HandleRDResponseEightHoursEvent : IntegrationEvent
    {

        public string ConversationId { get; set; }
        public string MessageId { get; set; }
        public string CompanyTaxId { get; set; }
        public int RetryCount { get; set; }

        public HandleRDResponseEightHoursEvent(string conversationId, string messageId, string companyTaxId, int retryCount)
        {
            ConversationId = conversationId;
            MessageId = messageId;
            CompanyTaxId = companyTaxId;
            RetryCount = retryCount;
        }

    }

}
