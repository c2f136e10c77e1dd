/*
 * Base for event handlers that need scoped services outside an HTTP request. Each instance opens
 * its own service scope when it is constructed and releases it on Dispose, so anything resolved
 * from ServiceScope is valid only until then.
 */
using EventBus.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace eTaxGo.Core.Domain.EventHandlers
{
    public abstract class IntegrationEventHandler : IDisposable
    {
        protected readonly IEventBus EventBus;
        protected readonly IServiceScope ServiceScope;

        protected IntegrationEventHandler(IEventBus bus, IServiceScopeFactory serviceScopeFactory)
        {
            EventBus = bus;
            // Derived constructors run after this line, which is why they can resolve services
            // from ServiceScope.
            ServiceScope = serviceScopeFactory.CreateScope();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is ignored, so an override that does not call the base method
            // leaves the scope and its services undisposed.
            ServiceScope.Dispose();
        }
    }

}
