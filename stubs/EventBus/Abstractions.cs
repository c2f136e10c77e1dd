// Stand-in for the EventBus library's contracts (EventBus.Abstractions, EventBus); no registry serves it.
using EventBus.Events;

namespace EventBus.Abstractions
{
    public interface IIntegrationEventHandler<in TEvent> where TEvent : IntegrationEvent
    {
        Task Handle(TEvent @event);
    }

    public interface IEventBus
    {
        /// <summary>
        /// Publishes the event under its type name; persistent marks the message to survive a
        /// broker restart.
        /// </summary>
        Task PublishAsync(IntegrationEvent @event, bool persistent);

        void Subscribe<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>;
    }
}

namespace EventBus
{
    /// <summary>
    /// Runs on every event before it is published.
    /// </summary>
    public interface IEventMessageInterceptor
    {
        void Intercept<T>(T @event) where T : IIntegrationEvent;
    }
}
