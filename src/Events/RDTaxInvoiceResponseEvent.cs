/*
 * RD tax invoice response event carrying an e-tax number and conversation id. Its handler forwards
 * only the conversation id.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class RDTaxInvoiceResponseEvent : IntegrationEvent
    {
        public RDTaxInvoiceResponseEvent(string eTaxNo, string conversationId)
        {
            ETaxNo = eTaxNo;
            ConversationId = conversationId;
        }

        public string ETaxNo { get; set; }
        public string ConversationId { get; set; }
    }
}
