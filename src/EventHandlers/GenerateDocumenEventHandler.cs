/*
 * Subscribes to three document events: generation, retry of generation, and the dead-letter event
 * for processing that gave up. The base class creates a service scope for the lifetime of this
 * handler, and the constructor takes the mediator from that scope. Each event type has its own
 * Handle overload, which the event bus selects by the message type.
 */
using EventBus;
using EventBus.Abstractions;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Domain.Core.Bus;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.EventHandlers
{
    public class GenerateDocumenEventHandler : IntegrationEventHandler,
        IIntegrationEventHandler<GenerateDocumentEvent>,
        IIntegrationEventHandler<RetryGeneratorDocumentEvent>,
        IIntegrationEventHandler<DocumentProcessingDeadLetter>
    {
        private readonly IMediatorHandler _mediator;
        public GenerateDocumenEventHandler(IEventBus bus, IServiceScopeFactory serviceScopeFactory)
            : base(bus, serviceScopeFactory)
        {
            // Resolved from the scope the base constructor created, so it lives until this handler
            // is disposed.
            _mediator = ServiceScope.ServiceProvider.GetRequiredService<IMediatorHandler>();
        }
        public Task Handle(GenerateDocumentEvent @event)
        {
            return null;
        }

        public Task Handle(RetryGeneratorDocumentEvent @event)
        {
            return null;
        }
        public Task Handle(DocumentProcessingDeadLetter @event)
        {
            return null;
        }
    }
}
