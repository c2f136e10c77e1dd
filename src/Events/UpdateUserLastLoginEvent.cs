/*
 * Integration event that carries a user id and an access time. UserAccessEventHandler stores these
 * as the user's last login.
 */
using EventBus.Events;
using System;

namespace eTaxGo.Core.Domain.Events
{
    public class UpdateUserLastLoginEvent : IntegrationEvent
    {
        public UpdateUserLastLoginEvent(string userId, DateTime dateAccessed)
        {
            DateAccessed = dateAccessed;
            UserId = userId;
        }

        public string UserId{ get; set; }
        public DateTime DateAccessed { get; set; }
    }
}
