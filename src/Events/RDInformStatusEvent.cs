/*
 * Inform-status event from the RD gateway carrying a tax id, company name, message and profile
 * code. The parameterless constructor leaves all four null so they can be set afterwards.
 */
using EventBus.Events;


namespace eTaxGo.Core.Domain.Events
{
    public class RDInformStatusEvent : IntegrationEvent
    {
        public RDInformStatusEvent()
        {

        }
        public string TaxId { get; set; }
        public string CompanyName { get; set; }
        public string Message { get; set; }
        public string ProfileCode { get; set; }

        public RDInformStatusEvent(string taxId, string companyName, string message, string profileCode)
        {
            TaxId = taxId;
            CompanyName = companyName;
            Message = message;
            ProfileCode = profileCode;
        }
    }
}
