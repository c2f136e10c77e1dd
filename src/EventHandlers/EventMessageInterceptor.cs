/*
 * Stamps outgoing integration events with the identity of the current web user. Only events that
 * implement IETaxGoIntegrationEvent are touched, and only when an HTTP request is in progress.
 * Events raised outside a request, or by an unauthenticated user, pass through unchanged.
 */
using EventBus;
using EventBus.Events;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Domain.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace eTaxGo.Core.Domain.EventHandlers
{
    public class EventMessageInterceptor : IEventMessageInterceptor
    {
        private readonly IHttpContextAccessor httpContextAccessor;
        public EventMessageInterceptor(IHttpContextAccessor httpContextAccessor)
        {
            this.httpContextAccessor = httpContextAccessor;
        }
        public void Intercept<T>(T @event) where T : IIntegrationEvent
        {
            if (@event is IETaxGoIntegrationEvent customEvent)
            {
                if (httpContextAccessor?.HttpContext != null)
                {
                    // The user is resolved from the request's own service provider, so it reflects
                    // the caller of the current request.
                    var user = httpContextAccessor.HttpContext.RequestServices.GetService<ISystemUser>();
                    if (user.IsAuthenticated())
                    {
                        customEvent.Username = user.Username;
                        customEvent.UserId = user.UserId;
                        // Username and UserId are always overwritten, but a company code already
                        // set on the event is kept.
                        customEvent.CompanyCode ??= user.CompanyCode;
                    }
                }
            }
        }
    }
}
