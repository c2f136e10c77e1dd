/*
 * Turns the two delayed RD-response events into the same HandleRDResponseCommand and sends it
 * through the mediator. The two events carry identical fields and differ only in their type, which
 * lets each be subscribed and delayed separately. The mediator comes from the service scope owned
 * by the base class.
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
    public class HandleRDResponseIntegrationEventHandler : IntegrationEventHandler,
        IIntegrationEventHandler<HandleRDResponseOneHoursEvent>,
        IIntegrationEventHandler<HandleRDResponseEightHoursEvent>
    {
        private readonly IMediatorHandler _mediator;
        public HandleRDResponseIntegrationEventHandler(IEventBus bus, IServiceScopeFactory serviceScopeFactory)
            : base(bus, serviceScopeFactory)
        {
            _mediator = ServiceScope.ServiceProvider.GetRequiredService<IMediatorHandler>();
        }
        public Task Handle(HandleRDResponseOneHoursEvent @event)
        {
            // The command takes RetryCount before CompanyTaxId, which is the reverse of the event
            // constructor's order, so the arguments must be passed by name and not by position.
            return _mediator.SendCommand(new HandleRDResponseCommand(@event.ConversationId, @event.MessageId, @event.RetryCount, @event.CompanyTaxId));
        }

        public Task Handle(HandleRDResponseEightHoursEvent @event)
        {
            return _mediator.SendCommand(new HandleRDResponseCommand(@event.ConversationId, @event.MessageId, @event.RetryCount, @event.CompanyTaxId));
        }
    }
}
