/*
 * Fetches the delivery status of one conversation and message from the RD service and, on success,
 * marks the matching delivery report as accepted and sends a follow-up command. Handle calls
 * HandleRDResponseAsync, which checks the job's state and maps the company's profile code to a
 * company flag. It then gets a token through a Redis cache guarded by a Redis lock and posts the
 * request. It logs every response and, on certain codes, repeats the request once with a fresh
 * token. Failures and exceptions republish HandleRDResponseEightHoursEvent with an incremented
 * retry count until the count reaches 3.
 */
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Events;
using EventBus.Abstractions;
using MediatR;
using System.Net.Http;
using System.Text;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models;
using Microsoft.Extensions.Logging;
using StackExchange.Redis;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.Notifications;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System.Text.Json;

namespace eTaxGo.Core.Domain.CommandHandlers
{
    /// <summary>
    /// Command Handler for processing RD (Revenue Department) delivery responses.
    /// This handler queries the RD service for delivery status of tax invoices.
    /// </summary>
    public class HandleRDResponseCommandHandler : CommandHandler, IRequestHandler<HandleRDResponseCommand, bool>
    {
        /// <summary>
        /// Carries the delayed retry event that Handle publishes instead of retrying inline.
        /// </summary>
        private readonly IEventBus _eventBus;
        private readonly ILogger<HandleRDResponseCommandHandler> _logger;
        /// <summary>
        /// Nullable because the constructor reads it from an optional multiplexer. When it is null,
        /// every token lookup returns null, HandleRDResponseAsync returns false, and Handle
        /// schedules a retry.
        /// </summary>
        private readonly IDatabase? _redisDb;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly IRdProfileRepository _rdProfileRepository;
        private readonly IJobTaskDetailRepository _jobTaskDetailRepository;
        private readonly IRdDeliveryReportRepository _rdDeliveryReportRepository;
        private readonly IRdResponseLogRepository _rdResponseLogRepository;
        /// <summary>
        /// The same bus instance passed to the base class; here it sends
        /// ProcessRdTaxInvoiceResponseCommand once a delivery report is accepted.
        /// </summary>
        private readonly IMediatorHandler _mediatorHandler;
        /// <summary>
        /// Supplies the credentials for each company flag, read from the keys
        /// RdSettings:{flag}:Username and RdSettings:{flag}:Password.
        /// </summary>
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Both paths are relative, so they resolve against the base address of the named HTTP
        /// client created in ExecuteHttpCallAsync.
        /// </summary>
        private const string _getCompanyTokenPath = "api/gen-authenticate";
        private const string _getRDResponsePath = "gen/gen-response";

        /// <summary>
        /// Response codes that HandleRDResponseAsync treats as a rejected token. When one arrives
        /// with a false status, it fetches a new token and repeats the call exactly once.
        /// </summary>
        private readonly List<string> _refreshTokenCodeList =
        [
            "T005",
            "T006",
            "T003"
        ];

        public HandleRDResponseCommandHandler(
            IUnitOfWork uow,
            IMediatorHandler bus,
            IDomainNotificationHandler notifications,
            IEventBus eventBus,
            IHttpClientFactory httpClientFactory,
            ILogger<HandleRDResponseCommandHandler> logger,
            StackExchange.Redis.IConnectionMultiplexer redisMultiplexer,
            IJobTaskDetailRepository jobTaskDetailRepository,
            IRdDeliveryReportRepository rdDeliveryReportRepository,
            IConfiguration configuration,
            IRdResponseLogRepository rdResponseLogRepository,
            IRdProfileRepository rdProfileRepository)
            : base(uow, bus, notifications)
        {
            _eventBus = eventBus;
            _logger = logger;
            _mediatorHandler = bus;
            _configuration = configuration;
            _jobTaskDetailRepository = jobTaskDetailRepository;
            _rdDeliveryReportRepository = rdDeliveryReportRepository;
            _rdResponseLogRepository = rdResponseLogRepository;
            _rdProfileRepository = rdProfileRepository;
            _httpClientFactory = httpClientFactory;
            // The null-conditional call leaves _redisDb null when no multiplexer is supplied,
            // instead of throwing here.
            _redisDb = redisMultiplexer?.GetDatabase();
        }

        /// <summary>
        /// Returns true on every path that does not throw, including when the retry limit is
        /// already reached. It returns false only when an exception occurs and RetryCount is 3 or
        /// more.
        /// </summary>
        public async Task<bool> Handle(HandleRDResponseCommand request, CancellationToken cancellationToken)
        {
            try
            {
                bool success = await HandleRDResponseAsync(
                    request.ConversationId,
                    request.MessageId,
                    request.CompanyTaxId,
                    cancellationToken);

                // A false result means a failure worth retrying. For example, RetryCount 0
                // publishes an event carrying 1, and RetryCount 2 publishes 3. At 3 no event is
                // published and the failure is dropped.
                if (!success && request.RetryCount < 3)
                {
                    // The next attempt is scheduled as an event rather than a loop, so it arrives
                    // later as a new command carrying the incremented count.
                    await _eventBus.PublishAsync(new HandleRDResponseEightHoursEvent(
                        request.ConversationId,
                        request.MessageId,
                        request.CompanyTaxId,
                        request.RetryCount + 1), false);
                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the repositories, and from ExecuteHttpCallAsync (which logs and
                // then rethrows), end up here.
                _logger.LogError(ex,
                    "Error processing RD response for ConversationId: {ConversationId}",
                    request.ConversationId);

                // Uses the same limit as the non-exception path: below 3 the work is rescheduled
                // and reported as handled.
                if (request.RetryCount < 3)
                {
                    await _eventBus.PublishAsync(new HandleRDResponseEightHoursEvent(
                        request.ConversationId,
                        request.MessageId,
                        request.CompanyTaxId,
                        request.RetryCount + 1), false);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns true when nothing more should be tried: the job is missing or finished, there is
        /// no usable company flag, or the call succeeded. Returns false when Handle should
        /// reschedule.
        /// </summary>
        private async Task<bool> HandleRDResponseAsync(
            string conversationId,
            string messageId,
            string companyTaxId,
            CancellationToken cancellationToken)
        {
            var job = await _jobTaskDetailRepository.GetJobTaskDetailByConversationIdAsync(conversationId);
            // A missing job also counts as processed, so it ends here without a retry.
            if (IsJobAlreadyProcessed(job)) return true;

            var companyFlag = await GetCompanyFlagByTaxId(companyTaxId);
            // An unknown or unmapped profile is final, and returning true stops any further
            // retries for this message.
            if (string.IsNullOrEmpty(companyFlag)) return true;

            var token = await GetValidTokenWithLockAsync(companyFlag, cancellationToken);
            // A missing token is treated as temporary and leads to a retry.
            if (string.IsNullOrEmpty(token)) return false;

            // The same payload object is reused for the second call after a token refresh.
            object payload = new { ConversationId = conversationId, MessageId = messageId };
            var response = await ExecuteHttpCallAsync<List<RDResponseData>>(
                _getRDResponsePath, payload, token, cancellationToken);
            // Each raw response is logged before its status is checked, so the refresh path writes
            // two log rows.
            await SaveRdResponseLogs(conversationId, messageId, response);

            if (!response.Status && _refreshTokenCodeList.Contains(response.Code))
            {
                _logger.LogWarning(
                    "Token expired ({Code}) for {ConversationId}, requesting new token",
                    response.Code,
                    conversationId);

                // Passing the rejected token makes the lock method skip a cached value equal to
                // it. If another caller has already refreshed, their new token comes back without
                // a new token request.
                token = await GetValidTokenWithLockAsync(companyFlag, cancellationToken, expiredToken: token);

                if (string.IsNullOrEmpty(token))
                {
                    _logger.LogError(
                        "Failed to acquire new token after expiration for {ConversationId}",
                        conversationId);
                    return false;
                }

                response = await ExecuteHttpCallAsync<List<RDResponseData>>(
                    _getRDResponsePath, payload, token, cancellationToken);

                await SaveRdResponseLogs(conversationId, messageId, response);
                // After a refresh, success also requires a non-empty Data list. A success code
                // with empty or null Data falls through to the error log below and returns false.
                if (response.Status && response.Code.Equals("T001") &&
                    response.Data?.Any() == true)
                {
                    _logger.LogInformation(
                        "Successfully retrieved RD response for {ConversationId}",
                        conversationId);
                    await ProcessSuccessResponse(conversationId, messageId);
                    return true;
                }

                _logger.LogError(
                    "Failed to retrieve RD response after token refresh for {ConversationId}, Code: {Code}",
                    conversationId,
                    response.Code);
                return false;
            }

            // On the first attempt only Status and the code are checked; Data is not inspected.
            if (response.Status && response.Code.Equals("T001"))
            {
                _logger.LogInformation(
                    "Successfully retrieved RD response for {ConversationId}",
                    conversationId);
                await ProcessSuccessResponse(conversationId, messageId);
                return true;
            }

            // A true status with any code other than the success code also returns false, but
            // skips this error log.
            if (!response.Status)
            {
                _logger.LogError(
                    "Failed to retrieve RD response for {ConversationId}, Code: {Code}, Message: {Message}",
                    conversationId, response.Code, response.Message);
            }

            return false;
        }
        #region Private Methods

        /// <summary>
        /// Writes one RdResponseLog per response and saves it immediately. A null response writes
        /// nothing.
        /// </summary>
        private async Task SaveRdResponseLogs(
            string conversationId, string messageId, RDStatusApiResponse<List<RDResponseData>> response)
        {
            if (response == null)
                return;
            // Payload holds the whole response serialized with System.Text.Json, while request
            // bodies are built with Newtonsoft. Timestamp is local time.
            var rdResponseLog = new RdResponseLog
            {
                Timestamp = DateTime.Now,
                ConversationId = conversationId,
                MessageId = messageId,
                RefMessageId = null,
                ResponseType = "RD_GEN_RESPONSE",
                Payload = System.Text.Json.JsonSerializer.Serialize(response)
            };
            _rdResponseLogRepository.Add(rdResponseLog);
            await _rdResponseLogRepository.SaveChangesAsync();
        }

        /// <summary>
        /// A null job counts as processed. Otherwise only the Accepted and Rejected statuses are
        /// final, and any other status continues to the RD call.
        /// </summary>
        private bool IsJobAlreadyProcessed(JobTaskDetail job)
        {
            if (job is null) return true;
            return job.RdstatusId == (int)TransferRdStatus.Accepted || job.RdstatusId == (int)TransferRdStatus.Rejected;
        }

        /// <summary>
        /// Maps the last two characters of the profile code to a company flag. The flag serves as
        /// the cache-key suffix and as the configuration section for credentials.
        /// </summary>
        private async Task<string?> GetCompanyFlagByTaxId(string companyTaxId)
        {
            var profile = await _rdProfileRepository.FindByTaxIdAsync(companyTaxId);
            var fullProfileName = profile?.ProfileCode ?? "";
            // Guards the range slice below, which needs at least two characters. A missing profile
            // becomes an empty string and takes this branch.
            if (fullProfileName.Length < 2)
            {
                _logger.LogWarning(
                    "RD Profile invalid/not found for: {CompanyTaxId}",
                    companyTaxId);
                return null;
            }
            // For example, a ProfileCode ending in "A4" yields the prefix "A4" and the first
            // mapped flag. Any ending other than the two listed returns null.
            string rdProfilePrefix = fullProfileName[^2..];
            return rdProfilePrefix switch
            {
                "A4" => "TKS",
                "AL" => "Gofive",
                _ => null
            };
        }

        /// <summary>
        /// Marks the delivery report for this conversation and message as accepted, creating the
        /// report if it is missing. It then sends ProcessRdTaxInvoiceResponseCommand for the
        /// conversation.
        /// </summary>
        private async Task ProcessSuccessResponse(
            string conversationId, string messageId)
        {
            var rdDeliveryReport = await _rdDeliveryReportRepository.GetByIdAsync(conversationId, messageId);
            // One timestamp is shared by all the date fields, so they match exactly.
            var now = DateTime.Now;

            if (rdDeliveryReport != null)
            {
                // An already accepted report returns before the follow-up command, so a repeated
                // success does not send the command again.
                if (rdDeliveryReport.StatusId == (int)TransferRdStatus.Accepted)
                {
                    _logger.LogInformation(
                        "RdDeliveryReport already processed (Status=Accepted) for {ConversationId}/{MessageId}, skipping",
                        conversationId, messageId);
                    return;
                }

                rdDeliveryReport.IsSuccess = true;
                rdDeliveryReport.DateModified = now;
                rdDeliveryReport.DateCompleted = now;
                rdDeliveryReport.StatusId = (int)TransferRdStatus.Accepted;
                _rdDeliveryReportRepository.Update(rdDeliveryReport);
                // The update is saved before the follow-up command is sent.
                await _rdDeliveryReportRepository.SaveChangesAsync();

                _logger.LogInformation(
                    "Updated RdDeliveryReport to Accepted for {ConversationId}/{MessageId}",
                    conversationId, messageId);

                await _mediatorHandler.SendCommand(new ProcessRdTaxInvoiceResponseCommand(conversationId));
            }
            else
            {
                _logger.LogWarning(
                    "RdDeliveryReport not found for {ConversationId}/{MessageId}, creating a new one.",
                    conversationId, messageId);

                // A created report gets DateSent set to now as well, because this method has no
                // other send time to use.
                var newReport = new RdDeliveryReport
                {
                    ConversationId = conversationId,
                    MessageId = messageId,
                    IsSuccess = true,
                    StatusId = (int)TransferRdStatus.Accepted,
                    DateSent = now,
                    DateModified = now,
                    DateCompleted = now,
                    Message = "Delivery successful"
                };
                _rdDeliveryReportRepository.Add(newReport);
                await _rdDeliveryReportRepository.SaveChangesAsync();

                _logger.LogInformation(
                    "Created new RdDeliveryReport with Status=Accepted for {ConversationId}/{MessageId}",
                    conversationId, messageId);

                await _mediatorHandler.SendCommand(new ProcessRdTaxInvoiceResponseCommand(conversationId));
            }
        }

        /// <summary>
        /// Returns a token from the Redis cache when one is there. Otherwise it fetches one while
        /// holding a Redis lock keyed per company flag, so concurrent callers for the same flag
        /// normally make a single token request. A cached token equal to expiredToken is never
        /// returned.
        /// </summary>
        private async Task<string?> GetValidTokenWithLockAsync(
            string companyFlag,
            CancellationToken cancellationToken,
            string? expiredToken = null)
        {
            // Without Redis the method returns null here, before reaching the direct-request
            // fallback in the catch block below.
            if (_redisDb is null)
            {
                _logger.LogWarning("Redis is not configured");
                return null;
            }

            var env = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
            // The keys include the environment name. For example, environment Staging and flag F
            // give eTaxGo.Staging.key.RDToken:F and eTaxGo.Staging.key.Lock:RDToken:F. An unset
            // variable leaves that segment empty.
            var key = $"eTaxGo.{env}.key.RDToken:{companyFlag}";
            var lockKey = $"eTaxGo.{env}.key.Lock:RDToken:{companyFlag}";
            // A fresh GUID per call marks this caller as the lock owner, and the finally block
            // checks it again.
            var lockValue = Guid.NewGuid().ToString();
            // The lock expires on its own after 30 seconds, so a holder that stops midway blocks
            // others for no longer than that.
            const int lockTimeoutSeconds = 30;

            try
            {
                // Check cache first
                var cachedToken = await _redisDb.StringGetAsync(key);
                if (cachedToken.HasValue)
                {
                    var token = cachedToken.ToString();
                    // A cached value that equals expiredToken is not returned; control goes on to
                    // take the lock and replace it.
                    if (expiredToken is null || token != expiredToken)
                    {
                        return token;
                    }
                }

                // Try to acquire lock
                var lockAcquired = await _redisDb.StringSetAsync(
                    lockKey,
                    lockValue,
                    TimeSpan.FromSeconds(lockTimeoutSeconds),
                    When.NotExists);

                // When.NotExists lets only one caller set the lock key while it exists. That
                // caller requests the token, and the others fall through to the wait below.
                if (lockAcquired)
                {
                    try
                    {
                        // Double-check after acquiring lock
                        cachedToken = await _redisDb.StringGetAsync(key);
                        // Another holder may have stored a new token between the first read and
                        // taking the lock, so the cache is read again.
                        if (cachedToken.HasValue)
                        {
                            var token = cachedToken.ToString();
                            if (expiredToken is null || token != expiredToken)
                            {
                                return token;
                            }
                            else
                            {
                                // The rejected token is removed before a replacement is requested.
                                await _redisDb.KeyDeleteAsync(key);
                            }
                        }

                        // Request new token from RD
                        object payload = new
                        {
                            Username = _configuration[$"RdSettings:{companyFlag}:Username"],
                            Password = _configuration[$"RdSettings:{companyFlag}:Password"]
                        };

                        // No token is passed, so ExecuteHttpCallAsync sends no Token header for
                        // this request.
                        var response = await ExecuteHttpCallAsync<string>(
                            _getCompanyTokenPath, payload, null, cancellationToken);

                        if (!response.Status)
                        {
                            _logger.LogError(
                                "Failed to acquire RD token, Code: {Code}",
                                response.Code);
                            return null;
                        }

                        // Data is cached exactly as returned; a true Status is the only check made
                        // on it.
                        var newToken = response.Data;

                        // Cache for 30 minutes
                        await _redisDb.StringSetAsync(
                            key,
                            newToken,
                            TimeSpan.FromMinutes(30),
                            When.Always);

                        _logger.LogInformation(
                            "Successfully acquired RD token for companyFlag: {CompanyFlag}",
                            companyFlag);

                        return newToken;
                    }
                    finally
                    {
                        // Deletes the lock only while it still holds this call's GUID. If the lock
                        // expired and another caller took it, that caller's lock stays. This runs
                        // on return and on exception alike.
                        var currentLockValue = await _redisDb.StringGetAsync(lockKey);
                        if (currentLockValue == lockValue)
                        {
                            await _redisDb.KeyDeleteAsync(lockKey);
                        }
                    }
                }

                // Another caller holds the lock: wait, then read the cache again
                await Task.Delay(2000);
                // The cache is read only once after the two-second wait. If the lock holder has
                // not cached a token by then, this call returns null and Handle schedules a retry.
                var lockCheck = await _redisDb.StringGetAsync(key);
                if (lockCheck.HasValue)
                {
                    var token = lockCheck.ToString();
                    // If the holder has not yet replaced the rejected token, the cached value
                    // still equals expiredToken, and this call gives up.
                    if (expiredToken is null || token != expiredToken)
                    {
                        return token;
                    }
                    else
                    {
                        _logger.LogError(
                            "Unable to acquire fresh RD Token for companyFlag: {CompanyFlag}",
                            companyFlag);
                        return null;
                    }
                }
                else
                {
                    _logger.LogError(
                        "Unable to acquire RD Token for companyFlag: {CompanyFlag}",
                        companyFlag);
                    return null;
                }
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
            {
                // Any error in the Redis path but the caller's cancellation, including a failed
                // token request made while holding the lock, lands here and triggers one direct
                // token request. A token obtained this way is not cached, so every later call asks
                // for a new one until Redis works again.
                _logger.LogError(ex,
                    "Error acquiring RD token for companyFlag: {CompanyFlag} - Redis may be unavailable, falling back to direct token request",
                    companyFlag);
                // Redis is unavailable or failed — attempt to get token directly from RD API
                // without depending on Redis cache. This avoids failing the whole job when Redis is down.
                try
                {
                    object payload = new
                    {
                        Username = _configuration[$"RdSettings:{companyFlag}:Username"],
                        Password = _configuration[$"RdSettings:{companyFlag}:Password"]
                    };

                    // Any exception here, including one from cancellation, is caught below and
                    // turned into null.
                    var response = await ExecuteHttpCallAsync<string>(
                        _getCompanyTokenPath, payload, null, cancellationToken);

                    if (!response.Status)
                    {
                        _logger.LogError(
                            "Failed to acquire RD token directly (no Redis), Code: {Code}",
                            response.Code);
                        return null;
                    }

                    _logger.LogInformation(
                        "Successfully acquired RD token directly (bypassed Redis cache) for companyFlag: {CompanyFlag}",
                        companyFlag);

                    return response.Data;
                }
                catch (Exception iex)
                {
                    _logger.LogError(iex,
                        "Failed to acquire RD token directly after Redis failure for companyFlag: {CompanyFlag}",
                        companyFlag);
                    // Returning null makes HandleRDResponseAsync return false rather than throw.
                    return null;
                }
            }
        }

        /// <summary>
        /// Posts the body as JSON to the path on the named client and deserializes the reply into
        /// RDStatusApiResponse&lt;T&gt;. Every exception is logged and rethrown to the caller.
        /// </summary>
        private async Task<RDStatusApiResponse<T>> ExecuteHttpCallAsync<T>(
            string path,
            object body,
            string? token,
            CancellationToken cancellationToken)
        {
            try
            {
                // The client registered as "RDServiceClient" needs a base address; HttpClient
                // cannot send a request with a relative path without one.
                var httpClient = _httpClientFactory.CreateClient("RDServiceClient");
                var json = JsonConvert.SerializeObject(body);
                var request = new HttpRequestMessage(HttpMethod.Post, path)
                {
                    Content = new StringContent(json, Encoding.UTF8, "application/json")
                };

                if (!string.IsNullOrEmpty(token))
                {
                    // The token goes in a custom header named Token; TryAddWithoutValidation skips
                    // header format checks.
                    request.Headers.TryAddWithoutValidation("Token", token);
                }

                using var response = await httpClient.SendAsync(request, cancellationToken);
                // A non-success status code throws HttpRequestException, which is logged and
                // rethrown below, so error bodies are never parsed.
                response.EnsureSuccessStatusCode();

                var raw = await response.Content.ReadAsStringAsync(cancellationToken);
                // A body that deserializes to null, such as the literal null, gives an empty
                // response object instead of null.
                return JsonConvert.DeserializeObject<RDStatusApiResponse<T>>(raw)
                    ?? new RDStatusApiResponse<T>();
            }
            catch (HttpRequestException ex)
            {
                _logger.LogError(ex, "RD API Error at {Path}: {Message}", path, ex.Message);
                throw;
            }
            catch (OperationCanceledException)
            {
                // Also reached on HttpClient timeouts, which surface as TaskCanceledException, a
                // subtype of OperationCanceledException.
                _logger.LogWarning("RD API call timeout at {Path}", path);
                throw;
            }
            catch (Exception ex)
            {
                // Other errors, such as malformed JSON rejected by DeserializeObject, are logged
                // and rethrown.
                _logger.LogError(ex, "RD API Error at {Path}", path);
                throw;
            }
        }

        #endregion
    }
}
