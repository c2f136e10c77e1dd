/*
 * Handles three RD related commands. Two of them, for an inform status and for a trader
 * registration, read a recipient and a body template from configuration. They fill in the company
 * name, tax id and profile code placeholders, send one email and return true. The tax invoice
 * response handler finds the job task detail and the company for a conversation id and reads the
 * newest delivery report. It maps the report status onto the detail's RD status, records a
 * timeline entry and saves through Commit. Only after a successful save does it publish a webhook
 * event, and only for an accepted document.
 */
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
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZonedDateTime;

namespace eTaxGo.Core.Domain.CommandHandlers;

public class ProcessRdCommandHandler : CommandHandler,
    IRequestHandler<ProcessInformStatusCommand, bool>,
    IRequestHandler<ProcessTraderRegisterCommand, bool>,
    IRequestHandler<ProcessRdTaxInvoiceResponseCommand, bool>
{
    private readonly IJobTaskDetailRepository jobTaskDetailRepository;
    private readonly IRdDeliveryReportRepository rdDeliveryReportRepository;
    private readonly IEmailService emailService;
    private readonly IConfigurationRepository configuration;
    private readonly IJobTaskDetailHistoryService jobTaskDetailHistoryService;
    private readonly ILoggingService loggingService;
    private readonly IEventBus eventBus;
    private readonly ICompanyRepository _companyRepository;
    /// <summary>
    /// Used only for the missing company warning in the tax invoice response handler.
    /// </summary>
    private readonly ILogger<ProcessRdCommandHandler> _logger;

    public ProcessRdCommandHandler(
        IUnitOfWork uow,
        IMediatorHandler bus,
        IDomainNotificationHandler notifications,
        IJobTaskDetailRepository jobTaskDetailRepository,
        IRdDeliveryReportRepository rdDeliveryReportRepository,
        IEmailService emailService,
        IConfigurationRepository configuration,
        IJobTaskDetailHistoryService jobTaskDetailHistoryService,
        ILoggingService loggingService,
        IEventBus eventBus,
        ICompanyRepository companyRepository,
        ILogger<ProcessRdCommandHandler> logger
    ) : base(uow, bus, notifications)
    {
        this.jobTaskDetailRepository = jobTaskDetailRepository;
        this.rdDeliveryReportRepository = rdDeliveryReportRepository;
        this.emailService = emailService;
        this.configuration = configuration;
        this.jobTaskDetailHistoryService = jobTaskDetailHistoryService;
        this.loggingService = loggingService;
        this.eventBus = eventBus;
        _companyRepository = companyRepository;
        _logger = logger;
    }


    public async Task<bool> Handle(ProcessInformStatusCommand request, CancellationToken cancellationToken)
    {
        var companyName = request.CompanyName;
        var taxId = request.TaxId;

        // The same configuration entry supplies the recipient for both email handlers.
        var emailTo = await configuration.GetValueByIdAsync(ConfigType.EmailTochanneleTaxGoNotification);
        // Unlike the trader registration mail, this subject includes the company name.
        var emailSubject = $"คำขอใช้บริการ {companyName} ได้รับการอนุมัติแล้ว";

        var emailBody = await configuration.GetValueByIdAsync(ConfigType.TemplateMailProcessInformStatusCommand);
        // Each placeholder is replaced wherever it appears in the template; any placeholder not
        // listed here stays in the body unchanged.
        emailBody = emailBody.Replace("{{companyName}}", companyName).Replace("{{taxId}}", taxId).Replace("{{profileCode}}", request.ProfileCode);

        // The handler returns true once SendAsync completes; exceptions from configuration or
        // email are not caught here.
        await emailService.SendAsync(emailTo, emailBody, emailSubject);
        

        return true;
    }

    public async Task<bool> Handle(ProcessRdTaxInvoiceResponseCommand request, CancellationToken cancellationToken)
    {
        // If several details share the conversation id, the handler uses the first one the query
        // returns.
        var taskDetail = await jobTaskDetailRepository.GetAll().FirstOrDefaultAsync(w => w.ConversationId == request.ConversationId, cancellationToken);

        if (taskDetail == null)
        {
            await Bus.RaiseEvent(new StoredEvent("Core.ProcessRd", EventTypes.Error, "JobTask not found", request.ConversationId));
            return false;
        }

        var company = await _companyRepository.GetByCompanyCode(taskDetail.CompanyCode);

        if (company == null)
        {
            await Bus.RaiseEvent(new StoredEvent("Core.ProcessRd", EventTypes.Error, "Company not found", request.ConversationId));
            _logger.LogWarning("Company not found for ConversationId: {ConversationId}", request.ConversationId);
            return false;
        }

        //logging Event
        loggingService.Log("Response RD", request);
        
        // AsNoTracking reads the report without attaching it to the context; only the newest
        // report by DateModified is used.
        var lastDeliveryReport = await rdDeliveryReportRepository.GetAll().AsNoTracking().Where(w => w.ConversationId == request.ConversationId)
        .OrderByDescending(b => b.DateModified)
        .FirstOrDefaultAsync(cancellationToken);

        if (lastDeliveryReport == null)
        {
            await Bus.RaiseEvent(new StoredEvent("Core.ProcessRd", EventTypes.Error, "RdDeliveryReport not found", request.ConversationId));
            return false;
        }

        // None means no timeline entry is written; it stays None for any status other than
        // accepted, rejected or acknowledged.
        EventHistoryType eventHistoryType = EventHistoryType.None;
        var shouldPublishWebhook = false;

        if (lastDeliveryReport.StatusId == (int)TransferRdStatus.Accepted) //4003: RD สำเร็จ
        {
            taskDetail.RdstatusId = (int)DeliveryStatus.Completed;
            eventHistoryType = EventHistoryType.RdApproved;
            shouldPublishWebhook = true; // กำหนดให้ยิง Webhook เมื่อสำเร็จ
        } 
        else if (lastDeliveryReport.StatusId == (int)TransferRdStatus.Rejected) // 4004: RD ไม่สำเร็จ
        {
            // A rejected report stores this fixed value, not the report's own status id.
            taskDetail.RdstatusId = 9401;
            eventHistoryType = EventHistoryType.RdRejected;
        }else 
        {
            // Any other status id is copied as is; for example, an acknowledged report stores its
            // own status id on the detail.
            taskDetail.RdstatusId = lastDeliveryReport.StatusId;

            if (taskDetail.RdstatusId == (int)TransferRdStatus.Acknowledged) //4002: รอ RD ตอบกลับ
            {
                eventHistoryType = EventHistoryType.RdWaiting;
                // This event is published before Commit and regardless of its result.
                await eventBus.PublishAsync(new HandleRDResponseOneHoursEvent(lastDeliveryReport.ConversationId, lastDeliveryReport.MessageId, company.TaxId, 1), false);
            }
        }

        if (eventHistoryType != EventHistoryType.None)
        {
           await jobTaskDetailHistoryService.InsertTimelineFromSystemAsync(
            taskDetail.EtaxNo,
            taskDetail.DocumentNo,
            taskDetail.DocumentType,
            taskDetail.CompanyCode,
            eventHistoryType,
            UserHistoryType.Rd,
            description: lastDeliveryReport.Message
           );
        }

        // DateModified is set on every path that reaches here, including when no timeline entry is
        // written.
        taskDetail.DateModified = ZonedDateTimeHelper.Now;
        jobTaskDetailRepository.Update(taskDetail);

       var commitResult = await Commit();

        // ตรวจสอบเงื่อนไข: Save สำเร็จ AND สถานะตรงเป้าหมาย
        if (commitResult && shouldPublishWebhook)
        {
            // Only an accepted report sets shouldPublishWebhook, so a rejected or waiting status
            // never publishes this event.
            await eventBus.PublishAsync(new WebhookNotificationEvent(
                taskDetail.EtaxNo,
                taskDetail.DocumentNo,
                taskDetail.CompanyCode,
                WebhookEventType.DocumentApproved
            ), true);
        }
        
        return commitResult;
    }

    public async Task<bool> Handle(ProcessTraderRegisterCommand request, CancellationToken cancellationToken)
    {
        var companyName = request.CompanyName;
        var taxId = request.TaxId;

        var emailTo = await configuration.GetValueByIdAsync(ConfigType.EmailTochanneleTaxGoNotification);
        // The trader registration mail uses a fixed subject and its own template; otherwise it
        // follows the inform status handler step by step.
        var emailSubject = "มีคำขอใช้บริการ Service Provider ใหม่";

        var emailBody = await configuration.GetValueByIdAsync(ConfigType.TemplateMailProcessTraderRegisterCommand);
        emailBody = emailBody.Replace("{{companyName}}", companyName).Replace("{{taxId}}", taxId).Replace("{{profileCode}}", request.ProfileCode);

        await emailService.SendAsync(emailTo, emailBody, emailSubject);

        return true;
    }
}
