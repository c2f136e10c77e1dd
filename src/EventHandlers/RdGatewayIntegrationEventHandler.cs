/*
 * Bridges events from the RD gateway into mediator commands. Each of the three subscribed event
 * types maps to one command: a tax invoice response, an inform-status message, or a trader
 * registration. The mediator is resolved once from the scope owned by the base class and is reused
 * for every event this instance handles.
 */
using EventBus;
using EventBus.Abstractions;
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Domain.Core.Bus;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.EventHandlers
{
    public class RdGatewayIntegrationEventHandler : IntegrationEventHandler,
        IIntegrationEventHandler<RDTaxInvoiceResponseEvent>,
        IIntegrationEventHandler<RDInformStatusEvent>,
        IIntegrationEventHandler<RDTraderRegistrationEvent>
    {
        private readonly IMediatorHandler mediator;

        public RdGatewayIntegrationEventHandler(IEventBus bus, IServiceScopeFactory serviceScopeFactory)
            : base(bus, serviceScopeFactory)
        {
            mediator = ServiceScope.ServiceProvider.GetRequiredService<IMediatorHandler>();
        }

        public Task Handle(RDTaxInvoiceResponseEvent @event)
        {
            // Only the conversation id is forwarded; the event's ETaxNo is not passed to the
            // command.
            return mediator.SendCommand(new ProcessRdTaxInvoiceResponseCommand(@event.ConversationId));
        }
        public Task Handle(RDInformStatusEvent @event)
        {
            // Passes the whole event, so the command sees all four status fields.
            return mediator.SendCommand(new ProcessInformStatusCommand(@event));
        }
        public Task Handle(RDTraderRegistrationEvent @event)
        {
            return mediator.SendCommand(new ProcessTraderRegisterCommand(@event));
        }
    }
}
