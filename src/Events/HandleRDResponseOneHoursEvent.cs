/*
 * Delayed RD-response event with the same fields as the eight-hours variant. Its handler sends the
 * same HandleRDResponseCommand.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class HandleRDResponseOneHoursEvent : IntegrationEvent
    {

        public string ConversationId { get; set; }
        public string MessageId { get; set; }
        public string CompanyTaxId { get; set; }
        public int RetryCount { get; set; }

        public HandleRDResponseOneHoursEvent(string conversationId, string messageId, string companyTaxId, int retryCount)
        {
            ConversationId = conversationId;
            MessageId = messageId;
            CompanyTaxId = companyTaxId;
            RetryCount = retryCount;
        }

    }

}
