/*
 * RD trader registration event with a tax id, company name and profile code. Its handler passes
 * the whole event into its command.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class RDTraderRegistrationEvent : IntegrationEvent
    {
        
        public RDTraderRegistrationEvent(string taxId, string companyName, string profileCode)
        {
            TaxId = taxId;
            CompanyName = companyName;
            ProfileCode = profileCode;
        }

        public string TaxId { get; set; }
        public string CompanyName { get; set; }
        public string ProfileCode { get; set; }
    }
}
