// Stand-in for the EventBus library's event types (EventBus.Events); no registry serves it.
namespace EventBus.Events;

public interface IIntegrationEvent
{
    Guid Id { get; }
    DateTime CreationDate { get; }
}

public class IntegrationEvent : IIntegrationEvent
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public DateTime CreationDate { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// Marks an event that may be delivered again after a failure.
/// </summary>
public interface IRetryableEvent
{
}
