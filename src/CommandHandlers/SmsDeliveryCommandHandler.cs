/*
 * Records SMS delivery for a job task detail in two steps. AddSmsDeliveryReportCommand creates a
 * delivery report row copied from the detail and marks both the report and the detail as queued or
 * errored, depending on the command's Validate flag. UpdateSmsDeliveryReportCommand later finds
 * the detail by conversation id, together with its matching report, and sets both to completed or
 * errored from IsSuccess. It then writes a timeline entry and commits; on success, after the
 * commit succeeds, it publishes a webhook event. Both handlers return the Commit result.
 */
using AutoMapper;
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Enums;
using eTaxGo.Domain.Core.Events;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.Notifications;
using EventBus.Abstractions;
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZonedDateTime;

namespace eTaxGo.Core.Domain.CommandHandlers;

public class SmsDeliveryCommandHandler : CommandHandler,
        IRequestHandler<AddSmsDeliveryReportCommand, bool>,
        IRequestHandler<UpdateSmsDeliveryReportCommand, bool>
{
    private readonly IMapper mapper;

    private readonly IJobTaskDetailRepository jobTaskDetailRepository;
    private readonly IProductRepository productRepository;
    private readonly ISmsDeliveryReportRepository smsDeliveryReportRepository;
    private readonly IJobTaskDetailHistoryService jobTaskDetailHistoryService;
    private readonly IEventBus eventBus;

    public SmsDeliveryCommandHandler(
        IUnitOfWork uow,
        IMediatorHandler bus,
        IDomainNotificationHandler notifications,
        IJobTaskDetailRepository jobTaskDetailRepository,
        ISmsDeliveryReportRepository smsDeliveryReportRepository,
        IMapper mapper,
        IProductRepository productRepository,
        IJobTaskDetailHistoryService jobTaskDetailHistoryService,
        IEventBus eventBus
        ) : base(uow, bus, notifications)
    {
        this.jobTaskDetailRepository = jobTaskDetailRepository;
        this.smsDeliveryReportRepository = smsDeliveryReportRepository;
        this.mapper = mapper;
        this.productRepository = productRepository;
        this.jobTaskDetailHistoryService = jobTaskDetailHistoryService;
        this.eventBus = eventBus;
    }

    public async Task<bool> Handle(AddSmsDeliveryReportCommand request, CancellationToken cancellationToken)
    {
        if (!request.IsValid())
        {
            NotifyValidationErrors(request);
            return false;
        }

        // One timestamp serves as DateSent on the report and DateModified on the detail, so both
        // carry the same value.
        var now = ZonedDateTimeHelper.Now;

        //validate job taskdetail by key
        var taskDetail = await jobTaskDetailRepository.GetByKey(request.ETaxNo, request.DocumentNo);
        if (taskDetail == null)
        {
            await Bus.RaiseEvent(new StoredEvent("Core.SmsDelivery", EventTypes.Error, "JobTaskDetail not found", request.ETaxNo));
            return false;
        }

        //validate producttemplate by key
        var product = await productRepository.GetCompanyProductByKey(taskDetail.CompanyCode, taskDetail.ProductCode, taskDetail.TemplateNo);
        if (product == null)
        {
            await Bus.RaiseEvent(new StoredEvent("Core.SmsDelivery", EventTypes.Error, "Product not found", request.ETaxNo));
            return false;
        }


        //Insert SmsDeliveryReport
        var smsDeliveryReport = mapper.Map<SmsdeliveryReport>(taskDetail);
        smsDeliveryReport.SmstelNo = request.TelNo;
        smsDeliveryReport.SmstemplateId = product.SmstemplateId.Value;
        // Validate true gives QueuingSendSms and false gives ErrorSendSms; the detail's
        // SmsstatusId below makes the same choice.
        smsDeliveryReport.StatusId = request.Validate ? (int)DeliveryStatus.QueuingSendSms : (int)DeliveryStatus.ErrorSendSms;
        smsDeliveryReport.Message = request.Message;
        smsDeliveryReport.DateSent = now;

        smsDeliveryReport.JobOrderNo = request.JobOrderNo;
        smsDeliveryReport.ResendRequestId = request.ResendRequestId;

        smsDeliveryReportRepository.Add(smsDeliveryReport);

        //Update JobTaskDetail
        taskDetail.SmsstatusId = request.Validate ? (int)DeliveryStatus.QueuingSendSms : (int)DeliveryStatus.ErrorSendSms;
        taskDetail.DateModified = now;
        // Clearing DateCompleted puts the detail back into an unfinished state for the new send.
        taskDetail.DateCompleted = null;
        jobTaskDetailRepository.Update(taskDetail);

        // The Add and the Update are both saved by this single Commit.
        return await Commit();
    }

    public async Task<bool> Handle(UpdateSmsDeliveryReportCommand request, CancellationToken cancellationToken)
    {
        if (!request.IsValid())
        {
            NotifyValidationErrors(request);
            return false;
        }

        var now = ZonedDateTimeHelper.Now;

        //validate job taskdetail by key
        var taskDetail = await jobTaskDetailRepository.GetByKey(request.ConversationId);
        // Unlike in the add handler, a missing row here returns false without raising a stored
        // event.
        if (taskDetail == null)
        {
            return false;
        }

        //validate smsdeliveryreport by key
        var smsDeliveryReport = await smsDeliveryReportRepository.GetSmsReport(taskDetail.EtaxNo, taskDetail.CompanyCode, taskDetail.ProductCode, taskDetail.TemplateNo, request.DocumentNo, request.TelNo);

        if (smsDeliveryReport == null)
        {
            return false;
        }

        //Update JobTaskDetail
        bool shouldPublishWebhook = false;
        if (request.IsSuccess)
        {
            taskDetail.SmsstatusId = (int)DeliveryStatus.Completed;
            smsDeliveryReport.StatusId = (int)DeliveryStatus.Completed;
            // DateCompleted is set only on success; a failure leaves whatever value the report
            // already had.
            smsDeliveryReport.DateCompleted = now;

            shouldPublishWebhook = true;
        }
        else
        {
            taskDetail.SmsstatusId = (int)DeliveryStatus.ErrorSendSms;
            smsDeliveryReport.StatusId = (int)DeliveryStatus.ErrorSendSms;
        }

        taskDetail.DateModified = now;

        //Update SmsDeliveryReport
        smsDeliveryReport.Message = request.Message;
        smsDeliveryReport.DateModified = now;

        jobTaskDetailRepository.Update(taskDetail);
        smsDeliveryReportRepository.Update(smsDeliveryReport);

        // The timeline entry is written before Commit.
        if (request.IsSuccess)
        {
            await jobTaskDetailHistoryService.InsertTimelineFromSystemAsync(
                taskDetail.EtaxNo,
                taskDetail.DocumentNo,
                taskDetail.DocumentType,
                taskDetail.CompanyCode,
                EventHistoryType.SendSMS,
                UserHistoryType.System);
        }
        else
        {
            await jobTaskDetailHistoryService.InsertTimelineFromSystemAsync(
                taskDetail.EtaxNo,
                taskDetail.DocumentNo,
                taskDetail.DocumentType,
                taskDetail.CompanyCode,
                EventHistoryType.SendSmsFailed,
                UserHistoryType.System,
                description: request.Message
            );
        }

        // Returns the Commit result; the webhook publish comes after it and does not change that
        // value.
        var commitResult = await Commit();

        // ตรวจสอบเงื่อนไข: Save สำเร็จ AND สถานะตรงเป้าหมาย
        if (commitResult && shouldPublishWebhook)
        {
            await eventBus.PublishAsync(new WebhookNotificationEvent(
                taskDetail.EtaxNo,
                taskDetail.DocumentNo,
                taskDetail.CompanyCode,
                WebhookEventType.NotificationSentSuccess
            ), true);
        }
        return commitResult;
    }

}
