/*
 * Base message types: each Message sets MessageType to its runtime class name, such as
 * "DomainNotification", and an Event adds a local-time Timestamp and is a MediatR notification.
 */
using MediatR;

namespace eTaxGo.Domain.Core.Events
{
    public abstract class Message
    {
        public string MessageType { get; protected set; }
        public string AggregateId { get; protected set; }

        protected Message()
        {
            MessageType = GetType().Name;
        }
    }

    public abstract class Event : Message, INotification
    {
        public DateTime Timestamp { get; private set; } = DateTime.Now;
    }

    public enum EventTypes
    {
        Error,
        Success
    }
}
