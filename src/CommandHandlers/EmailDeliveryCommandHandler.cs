/*
 * Records an email delivery attempt for one e-tax document and moves that document's email status
 * to match. The handler validates the command, loads the job task detail by eTax number and
 * document number, and takes the product from the command or else from the repository. Inside a
 * Polly retry policy it maps the task detail into a new EmailDeliveryReport, adds it, updates the
 * task detail's email status and commits both through the unit of work. A missing task detail or
 * product raises an error StoredEvent and returns false. Exceptions are logged to Exceptionless
 * and also return false.
 */
using Microsoft.Data.SqlClient;
using AutoMapper;
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Events;
using eTaxGo.Domain.Core.Notifications;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using Polly;
using Polly.Retry;
using Exceptionless;
using MediatR;
using ZonedDateTime;

namespace eTaxGo.Core.Domain.CommandHandlers
{
    /// <summary>
    /// MediatR handler for AddEmailDeliveryReportCommand; the base CommandHandler supplies Commit,
    /// Bus and NotifyValidationErrors.
    /// </summary>
    public class EmailDeliveryCommandHandler : CommandHandler,
        IRequestHandler<AddEmailDeliveryReportCommand, bool>
    {
        private readonly IMapper mapper;
        private readonly IJobTaskDetailRepository jobTaskDetailRepository;
        private readonly IProductRepository productRepository;
        private readonly IEmailDeliveryReportRepository emailDeliveryReportRepository;

        public EmailDeliveryCommandHandler(IUnitOfWork uow, 
            IMediatorHandler bus, 
            IDomainNotificationHandler notifications,
            IJobTaskDetailRepository jobTaskDetailRepository,
            IEmailDeliveryReportRepository emailDeliveryReportRepository,
            IMapper mapper,
            IProductRepository productRepository) : base(uow, bus, notifications)
        {
            this.jobTaskDetailRepository = jobTaskDetailRepository;
            this.emailDeliveryReportRepository = emailDeliveryReportRepository;
            this.mapper = mapper;
            this.productRepository = productRepository;
        }

        /// <summary>
        /// Returns true only when the commit inside the retry policy succeeds. Every early exit
        /// returns false rather than throwing.
        /// </summary>
        public async Task<bool> Handle(AddEmailDeliveryReportCommand request, CancellationToken cancellationToken)
        {
            if (!request.IsValid())
            {
                NotifyValidationErrors(request);
                return false;
            }

            // Taken once, so the report's DateSent and the task detail's DateModified carry the
            // same timestamp on every retry attempt.
            DateTime now = ZonedDateTimeHelper.Now;

           // Retries up to 3 times, making 4 attempts in all, on a SqlException whose Number is -2
           // or when Commit returns false. The wait is the retry number squared in seconds: 1 s,
           // then 4 s, then 9 s. If the final attempt still returns false, that false is returned.
           // If it still throws, the exception reaches the catch below.
           AsyncRetryPolicy<bool> retryPolicy = Policy
                .Handle<SqlException>(ex => ex.Number == -2)
                .OrResult<bool>(result => !result)
                .WaitAndRetryAsync(3, time => TimeSpan.FromSeconds(Math.Pow(time, 2)), 
                    (exception, timeSpan, retryCount, context) =>
                    {
                        // Runs before each retry wait. exception.Exception is null when the retry
                        // was caused by a false result, hence the null-conditional access.
                        ExceptionlessClient.Default
                            .CreateLog($"[AddEmailDeliveryReportCommand_FailedAttempt] JobOrderNo: {request.JobOrderNo}, Retry {retryCount}", Exceptionless.Logging.LogLevel.Info)
                            .AddTags("EmailDelivery", "AddEmailDeliveryReport")
                            .AddObject(request, "request")
                            .AddObject(exception?.Exception?.StackTrace, "exceptionStack")
                            .Submit();
                    });

           // These lookups sit outside the retry policy, so a failure here is neither retried nor
           // caught by the try block.
           var taskDetail = await jobTaskDetailRepository.GetByKey(request.ETaxNo, request.DocumentNo);
           if (taskDetail == null)
           {
               await Bus.RaiseEvent(new StoredEvent("Core.EmailDelivery", EventTypes.Error,
                   "JobTaskDetail not found", request.ETaxNo));
               return false;
           }

           // A Product already set on the command skips the repository call.
           var product = request.Product ?? await productRepository.GetCompanyProductByKey(taskDetail.CompanyCode, taskDetail.ProductCode, taskDetail.TemplateNo);
           if (product == null)
           {
               await Bus.RaiseEvent(new StoredEvent("Core.EmailDelivery", EventTypes.Error,
                   "Product not found", request.ETaxNo));
               return false;
           }

            try
            {
                return await retryPolicy.ExecuteAsync(async (c) =>
                {
                    // Each attempt maps a fresh report from the same taskDetail instance.
                    var emailDeliveryReport = mapper.Map<EmailDeliveryReport>(taskDetail);

                    emailDeliveryReport.EmailAddress = request.EmailAddress;
                    // A product with no email template gets 0.
                    emailDeliveryReport.EmailTemplateId = product.EmailTemplateId.HasValue ? product.EmailTemplateId.Value : 0;
                    // Validate chooses the status: true gives QueuingSendEmail, false gives
                    // ErrorSendEmail. The task detail below gets the same value.
                    emailDeliveryReport.StatusId = request.Validate ? (int)DeliveryStatus.QueuingSendEmail : (int)DeliveryStatus.ErrorSendEmail;
                    emailDeliveryReport.Message = request.Message;
                    emailDeliveryReport.DateSent = now;
                    emailDeliveryReport.JobOrderNo = request.JobOrderNo;
                    emailDeliveryReport.ResendRequestId = request.ResendRequestId;
                    emailDeliveryReportRepository.Add(emailDeliveryReport);

                    taskDetail.EmailStatusId = request.Validate ? (int)DeliveryStatus.QueuingSendEmail : (int)DeliveryStatus.ErrorSendEmail;
                    taskDetail.DateModified = now;
                    // Cleared so the document no longer reads as completed while its email is
                    // queued or in error.
                    taskDetail.DateCompleted = null;
                    jobTaskDetailRepository.Update(taskDetail);

                    return await Commit();
                }, cancellationToken);
            } 
            catch (Exception ex)
            {
                // Reached for any exception the policy does not handle, or one still thrown after
                // the last retry.
                ex.ToExceptionless()
                    .AddTags("EmailDelivery", "AddEmailDeliveryReport")
                    .AddObject(request, "request")
                    .Submit();
                return false;
            }
        }
    }
}
