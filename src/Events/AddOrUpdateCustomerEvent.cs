/*
 * Integration event that carries a whole Customer object to be added or updated.
 */
using EventBus.Events;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Events
{
    public class AddOrUpdateCustomerEvent : IntegrationEvent
    {
        public AddOrUpdateCustomerEvent(Customer customer)
        {
            Customer = customer;
        }
        public Customer Customer { get; set;}
    }
}
