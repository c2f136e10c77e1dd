/*
 * Walks in batches through the job task details that match a conversation id and date range. For
 * each detail it sends a HandleRDResponseCommand carrying the latest delivery report's message id
 * and the company's tax id. After each batch, the keys of the rows handled are passed to
 * StampDateRegeneratedBatchAsync. The loop ends only when a fetch comes back empty or cancellation
 * is requested. An error on a single row is logged and skipped; an error anywhere else ends the
 * run with false.
 */
#nullable disable
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.Notifications;
using MediatR;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.CommandHandlers;

public class ProcessRDResponseCommandHandler : CommandHandler,
    IRequestHandler<ProcessRDResponseCommand, bool>,
    IProcessRDResponseCommandHandler
{
    private readonly ILogger<ProcessRDResponseCommandHandler> _logger;
    private readonly IJobTaskDetailRepository _jobTaskDetailRepository;
    private readonly IRdDeliveryReportRepository _rdDeliveryReportRepository;
    private readonly ICompanyRepository _companyRepository;
    private readonly IMediatorHandler _mediatorHandler;

    /// <summary>
    /// Passed as the limit to each GetJobTaskDetailsAsync call; totalProcessed grows by the count
    /// actually returned, which may be smaller.
    /// </summary>
    private const int BatchSize = 100;

    public ProcessRDResponseCommandHandler(
        IUnitOfWork uow,
        IMediatorHandler bus,
        IDomainNotificationHandler notifications,
        ILogger<ProcessRDResponseCommandHandler> logger,
        IJobTaskDetailRepository jobTaskDetailRepository,
        IRdDeliveryReportRepository rdDeliveryReportRepository,
        ICompanyRepository companyRepository) : base(uow, bus, notifications)
    {
        _logger = logger;
        _jobTaskDetailRepository = jobTaskDetailRepository;
        _rdDeliveryReportRepository = rdDeliveryReportRepository;
        _companyRepository = companyRepository;
        // This is the same object passed to the base constructor, kept in its own field for
        // sending commands.
        _mediatorHandler = bus;
    }

    public async Task<bool> Handle(ProcessRDResponseCommand request, CancellationToken cancellationToken)
    {
        if (!request.IsValid())
        {
            NotifyValidationErrors(request);
            return false;
        }

        _logger.LogInformation(
            "ProcessRDResponse started. ConversationId: {ConversationId}, StartDate: {StartDate}, EndDate: {EndDate}",
            request.ConversationId, request.StartDate, request.EndDate);

        try
        {
            int totalProcessed = 0;

            // Cancellation is checked only between batches, so a cancellation during a batch still
            // lets that batch finish and be stamped.
            while (!cancellationToken.IsCancellationRequested)
            {
                var batch = await _jobTaskDetailRepository.GetJobTaskDetailsAsync(
                    request.ConversationId,
                    request.StartDate,
                    request.EndDate,
                    BatchSize);

                if (!batch.Any())
                {
                    break;
                }

                var processedKeys = new List<(string EtaxNo, string DocumentNo)>();

                foreach (var jobTaskDetail in batch)
                {
                    await ProcessJobTaskDetailAsync(jobTaskDetail, cancellationToken);
                    // The key is added even when ProcessJobTaskDetailAsync logged an error,
                    // because that method catches its own exceptions; rows whose processing failed
                    // are stamped too.
                    processedKeys.Add((jobTaskDetail.EtaxNo, jobTaskDetail.DocumentNo));
                }

                // Batch update DateRegenerated
                if (processedKeys.Any())
                {
                    await _jobTaskDetailRepository.StampDateRegeneratedBatchAsync(processedKeys);
                }

                totalProcessed += batch.Count;
            }

            _logger.LogInformation("ProcessRDResponse completed. Total processed: {Total}", totalProcessed);
            // An empty first fetch, or a cancellation before any batch, gives false with a warning
            // even though nothing threw.
            if (totalProcessed == 0)
            {
                _logger.LogWarning("ProcessRDResponse completed but no data found to process");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            // Failures while fetching or stamping land here and return false.
            _logger.LogError(ex, "ProcessRDResponse failed");
            return false;
        }
    }

    /// <summary>
    /// A missing delivery report or company does not stop the command; the message id or tax id is
    /// sent as an empty string instead. Exceptions are logged with the row's ids and swallowed.
    /// </summary>
    private async Task ProcessJobTaskDetailAsync(JobTaskDetail jobTaskDetail, CancellationToken cancellationToken)
    {
        try
        {
            var deliveryReport = await _rdDeliveryReportRepository.GetLatestByConversationIdAsync(jobTaskDetail.ConversationId);

            if (deliveryReport == null)
            {
                _logger.LogWarning(
                    "RdDeliveryReport not found for ConversationId: {ConversationId}, EtaxNo: {EtaxNo}.",
                    jobTaskDetail.ConversationId, jobTaskDetail.EtaxNo);
            }

            var company = await _companyRepository.GetByCompanyCode(jobTaskDetail.CompanyCode);
            var taxId = company?.TaxId ?? "";

            await _mediatorHandler.SendCommand(
                new HandleRDResponseCommand(
                    jobTaskDetail.ConversationId,
                    deliveryReport?.MessageId ?? "",
                    3,
                    taxId));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error processing JobTaskDetail ConversationId: {ConversationId}, EtaxNo: {EtaxNo}",
                jobTaskDetail.ConversationId, jobTaskDetail.EtaxNo);
        }
    }
}
