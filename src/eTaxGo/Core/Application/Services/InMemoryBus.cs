using eTaxGo.Core.Data.Context;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Events;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Application.Services;

/// <summary>
/// Sends commands and raises events through MediatR. A StoredEvent is saved first, on a context
/// of its own, so it is kept whatever the handler's unit of work does.
/// </summary>
public class InMemoryBus(IMediator mediator, DbContextOptions<CoreContext> options) : IMediatorHandler
{
    public Task<bool> SendCommand<T>(T command) where T : Command => mediator.Send(command);

    public async Task RaiseEvent<T>(T @event) where T : Event
    {
        if (@event is StoredEvent storedEvent)
        {
            using var eventStore = new CoreContext(options);
            eventStore.StoredEvent.Add(storedEvent);
            await eventStore.SaveChangesAsync();
        }

        await mediator.Publish(@event);
    }
}
