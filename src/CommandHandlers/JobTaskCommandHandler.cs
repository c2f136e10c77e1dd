/*
 * Handles SetJobTaskJobOrderNoCommand. An invalid command is reported through the base class
 * validation notifications. A valid one has its job order number written by the job task
 * repository for the given ETaxNo. Any exception is caught and turns into false.
 */
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Events;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Notifications;
using MediatR;
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;


namespace eTaxGo.Core.Domain.CommandHandlers;

public class JobTaskCommandHandler : CommandHandler, IRequestHandler<SetJobTaskJobOrderNoCommand, bool>
{
    private readonly IJobTaskRepository jobTaskRepository;

    public JobTaskCommandHandler(
        IUnitOfWork uow,
        IMediatorHandler bus,
        IDomainNotificationHandler notifications,
        IJobTaskRepository jobTaskRepository) : base(uow, bus, notifications)
    {
        this.jobTaskRepository = jobTaskRepository;
    }

    public async Task<bool> Handle(SetJobTaskJobOrderNoCommand request, CancellationToken cancellationToken)
    {
        try
        {
            if (!request.IsValid())
            {
                NotifyValidationErrors(request);
                return false;
            }

            // No Commit follows this call, so the handler returns true as soon as the repository
            // call returns without throwing.
            await jobTaskRepository.UpdateJobTaskOrderNo(request.ETaxNo, request.JobOrderNo);

            return true;
        }
        catch (Exception ex)
        {

            // Only database errors raise a stored error event keyed by ETaxNo; other exceptions
            // return false with no event.
            if (ex is DbException)
            {
                await Bus.RaiseEvent(new StoredEvent("Core.JobTask", EventTypes.Error, "JobTask not found", request.ETaxNo));
            }

            return false;
        }


    }
}
