/*
 * A DomainNotification is an Event with a key and a message; DomainNotificationHandler, as its
 * MediatR handler, keeps each one it handles, and HasNotifications lets CommandHandler.Commit
 * refuse to save.
 */
using eTaxGo.Domain.Core.Events;
using MediatR;

namespace eTaxGo.Domain.Core.Notifications
{
    public class DomainNotification : Event
    {
        public DomainNotification(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }
        public string Value { get; }
    }

    public interface IDomainNotificationHandler : INotificationHandler<DomainNotification>
    {
        bool HasNotifications();
        List<DomainNotification> GetNotifications();
    }

    /// <summary>
    /// Collects the notifications raised in one scope.
    /// </summary>
    public class DomainNotificationHandler : IDomainNotificationHandler
    {
        /// <summary>
        /// Never cleared here, so every notification this instance handled keeps HasNotifications
        /// true while the instance lives.
        /// </summary>
        private readonly List<DomainNotification> notifications = [];

        public Task Handle(DomainNotification notification, CancellationToken cancellationToken)
        {
            notifications.Add(notification);
            return Task.CompletedTask;
        }

        public bool HasNotifications() => notifications.Count > 0;

        /// <summary>
        /// Returns the live list rather than a copy, so a caller's changes affect HasNotifications.
        /// </summary>
        public List<DomainNotification> GetNotifications() => notifications;
    }
}
