namespace eTaxGo.Domain.Core.Events
{
    /// <summary>
    /// An event kept in the StoredEvent table, such as a handler's "not found" error.
    /// </summary>
    public class StoredEvent : Event
    {
        public StoredEvent(string messageType, EventTypes eventType, string data, string aggregateId)
        {
            MessageType = messageType;
            EventType = eventType;
            Data = data;
            AggregateId = aggregateId;
        }

        protected StoredEvent()
        {
        }

        public Guid Id { get; private set; } = Guid.NewGuid();
        public EventTypes EventType { get; private set; }
        public string Data { get; private set; }
    }
}
