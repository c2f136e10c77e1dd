/*
 * Integration event for a webhook notification about one document. It names the e-tax number, the
 * document number, the company code and the kind of webhook event.
 */
using EventBus.Events;
using eTaxGo.Domain.Core.Enums;

namespace eTaxGo.Core.Domain.Events
{
    public class WebhookNotificationEvent : IntegrationEvent
    {
        public WebhookNotificationEvent(string etaxNo, string documentNo, string companyCode, WebhookEventType eventType)
        {
            EtaxNo = etaxNo;
            DocumentNo = documentNo;
            CompanyCode = companyCode;
            EventType = eventType;
        }

        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string CompanyCode { get; set; }
        public WebhookEventType EventType { get; set; }
    }
}
