/*
 * Handles a ProcessRDResponseCommand asynchronously with cancellation and reports the outcome as a
 * bool.
 */
using eTaxGo.Core.Domain.Commands;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IProcessRDResponseCommandHandler
    {
        Task<bool> Handle(ProcessRDResponseCommand request, CancellationToken cancellationToken);
    }
}
