/*
 * Records a user's last login time when an UpdateUserLastLoginEvent arrives. The repository comes
 * straight from constructor injection, with no scope of its own, and the task it returns goes back
 * to the event bus unawaited.
 */
using EventBus.Abstractions;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Core.Domain.Interfaces;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.EventHandlers
{
    public class UserAccessEventHandler : IIntegrationEventHandler<UpdateUserLastLoginEvent>
    {
        private readonly IUserRepository userRepository;
        public UserAccessEventHandler(IUserRepository userRepository)
        {
            this.userRepository = userRepository;
        }
        public Task Handle(UpdateUserLastLoginEvent @event)
        {
            return userRepository.UpdateLastLoginAsync(@event.UserId, @event.DateAccessed);
        }
    }
}
