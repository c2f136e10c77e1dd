/*
 * Subclasses run the command's validation, pass a failed command to NotifyValidationErrors, and
 * call Commit at the end. Commit checks the injected IDomainNotificationHandler, so a notification
 * raised through Bus stops the save only if that handler receives it.
 */
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Notifications;

namespace eTaxGo.Domain.Core.Commands
{
    /// <summary>
    /// Base of the command handlers: reports validation errors as domain notifications and
    /// commits the unit of work unless a notification was raised.
    /// </summary>
    public class CommandHandler
    {
        private readonly IUnitOfWork uow;
        private readonly IDomainNotificationHandler notifications;

        protected IMediatorHandler Bus { get; }

        public CommandHandler(IUnitOfWork uow, IMediatorHandler bus, IDomainNotificationHandler notifications)
        {
            this.uow = uow;
            this.notifications = notifications;
            Bus = bus;
        }

        protected void NotifyValidationErrors(Command message)
        {
            // A null ValidationResult, as before IsValid has filled it, falls back to an empty
            // list and raises nothing.
            foreach (var error in message.ValidationResult?.Errors ?? [])
            {
                // Waits synchronously for each RaiseEvent, so events are raised one at a time, in
                // error order, before the method returns.
                Bus.RaiseEvent(new DomainNotification(message.MessageType, error.ErrorMessage)).GetAwaiter().GetResult();
            }
        }

        protected async Task<bool> Commit()
        {
            // Checked before saving, so a validation error or any other notification leaves the
            // pending changes unsaved.
            if (notifications.HasNotifications()) return false;
            // False comes both from a failed write and from having nothing pending; either way the
            // same Commit notification is raised.
            if (uow.Commit()) return true;

            await Bus.RaiseEvent(new DomainNotification("Commit", "We had a problem during saving your data."));
            return false;
        }
    }
}
