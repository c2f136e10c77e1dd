/*
 * Sets the conversation id on one job task detail, found by ETaxNo and DocumentNo, and then saves
 * it through the unit of work. Validation failures go to the base class notifications and a
 * missing row raises a stored error event; both cases return false. Otherwise the handler returns
 * the Commit result.
 */
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Events;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.Notifications;
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZonedDateTime;

namespace eTaxGo.Core.Domain.CommandHandlers;

public class JobTaskDetailCommandHandler : CommandHandler, IRequestHandler<SetJobTaskDetailConversationIdCommand, bool>
{
    private readonly IJobTaskDetailRepository jobTaskDetailRepository;

    public JobTaskDetailCommandHandler(
        IUnitOfWork uow, 
        IMediatorHandler bus, 
        IDomainNotificationHandler notifications,
        IJobTaskDetailRepository jobTaskDetailRepository) : base(uow, bus, notifications)
    {
        this.jobTaskDetailRepository = jobTaskDetailRepository;
    }

    public async Task<bool> Handle(SetJobTaskDetailConversationIdCommand request, CancellationToken cancellationToken)
    {
        if (!request.IsValid())
        {
            NotifyValidationErrors(request);
            return false;
        }

        var taskDetail = await jobTaskDetailRepository.GetByKey(request.ETaxNo, request.DocumentNo);
        if (taskDetail == null)
        {
            // The stored event is keyed by ETaxNo only, not by DocumentNo.
            await Bus.RaiseEvent(new StoredEvent("Core.JobTaskDetail", EventTypes.Error, "JobTaskDetail not found", request.ETaxNo));
            return false;
        }

        // Only ConversationId changes here; Update runs before Commit, and the handler returns
        // Commit's result.
        taskDetail.ConversationId = request.ConversationId;
        jobTaskDetailRepository.Update(taskDetail);

        return await Commit();
    }
}
