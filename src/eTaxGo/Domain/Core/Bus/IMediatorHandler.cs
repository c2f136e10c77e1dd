/*
 * Mediator contract: sending a command yields a success flag, while raising an event yields no
 * result.
 */
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Events;

namespace eTaxGo.Domain.Core.Bus
{
    public interface IMediatorHandler
    {
        Task<bool> SendCommand<T>(T command) where T : Command;

        Task RaiseEvent<T>(T @event) where T : Event;
    }
}
