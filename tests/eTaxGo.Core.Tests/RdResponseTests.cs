/*
 * Runs HandleRDResponseCommand and the batch ProcessRDResponseCommand against a local RdGateway,
 * whose answers each test sets with Answer. Runs also use the host's Redis database, where the RD
 * access token is cached under TokenKey. The constructor clears that key and seeds the document
 * with a profile, and Dispose clears the key again, so each test starts with no cached token.
 * Every gateway response is recorded as an RdResponseLog row, which is how the tests count calls
 * and read the returned codes.
 */
using eTaxGo.Core.Domain.Commands;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using StackExchange.Redis;

namespace eTaxGo.Core.Tests;

/// <summary>
/// The RD response check against the gateway stand-in and the Redis server that .ci/run starts.
/// </summary>
public sealed class RdResponseTests : IDisposable
{
    /// <summary>
    /// The key must match the one the host writes, because the tests read it and seed stale values
    /// into it directly.
    /// </summary>
    private const string TokenKey = "eTaxGo..key.RDToken:TKS";
    private readonly RdGateway gateway = new();
    private readonly TestHost host;
    private readonly IDatabase redis;

    public RdResponseTests()
    {
        // The host's RD endpoint is pointed at the local gateway through configuration settings.
        host = new TestHost(settings: new() { ["AppSettings:RdGatewayEndpoint"] = gateway.Url });
        redis = host.Host.Services.GetRequiredService<IConnectionMultiplexer>().GetDatabase();
        redis.KeyDelete(TokenKey);
        // The RdProfile links the tax id passed to each command to profile code XYZA4.
        host.Seed([.. Seed.Document(), new RdProfile { ProfileCode = "XYZA4", TaxId = "0105555000001" }]);
    }

    [Fact]
    public async Task AnsweredMessageApprovesTheDocument()
    {
        gateway.Answer(("conv-1", "m1"));

        var (result, _) = await host.Send(new HandleRDResponseCommand("conv-1", "m1", 1, "0105555000001"));

        Assert.True(result);
        // A token is fetched and cached when none was present. The logged T001 payload leads to
        // report status 4003 with IsSuccess, and to detail status 9999.
        Assert.True((await redis.StringGetAsync(TokenKey)).HasValue);
        using var db = host.NewContext();
        Assert.Contains("\"Code\":\"T001\"", (await db.RdResponseLog.SingleAsync()).Payload);
        var report = await db.RdDeliveryReport.SingleAsync();
        Assert.Equal((4003, true), (report.StatusId, report.IsSuccess));
        Assert.Equal(9999, (await db.JobTaskDetail.SingleAsync()).RdstatusId);
    }

    [Fact]
    public async Task StaleTokenIsReplacedOnceAndTheCallRepeated()
    {
        gateway.Answer(("conv-1", "m1"));
        // With a stale token cached, the first call logs T005. The handler then replaces the token
        // and repeats the call once, so the log holds T005 and then T001 in id order.
        await redis.StringSetAsync(TokenKey, "stale-token");

        var (result, _) = await host.Send(new HandleRDResponseCommand("conv-1", "m1", 1, "0105555000001"));

        Assert.True(result);
        var token = await redis.StringGetAsync(TokenKey);
        Assert.True(token.HasValue && token != "stale-token");
        using var db = host.NewContext();
        var codes = await db.RdResponseLog.OrderBy(l => l.Id).Select(l => l.Payload).ToListAsync();
        Assert.Collection(codes, first => Assert.Contains("T005", first), second => Assert.Contains("T001", second));
        Assert.Equal(9999, (await db.JobTaskDetail.SingleAsync()).RdstatusId);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(3, false)]
    public async Task UnansweredMessageIsCheckedAgainUntilTheThirdRetry(int retryCount, bool publishesRetry)
    {
        using var probe = await host.Probe("HandleRDResponseEightHoursEvent");

        // Retry 1 publishes the eight-hour check with RetryCount 2, while retry 3 publishes
        // nothing. Either way the result is true and no RD status is written to the detail.
        var (result, _) = await host.Send(new HandleRDResponseCommand("conv-1", "m1", retryCount, "0105555000001"));

        Assert.True(result);
        var retry = await probe.Next();
        Assert.Equal(publishesRetry, retry != null);
        if (publishesRetry)
            Assert.Contains($"\"RetryCount\":{retryCount + 1}", retry?.Json);
        Assert.Null(host.NewContext().JobTaskDetail.Single().RdstatusId);
    }

    [Fact]
    public async Task UnknownProfileSuffixIsHandledWithoutCallingTheGateway()
    {
        host.Seed(new RdProfile { ProfileCode = "XYZB7", TaxId = "0105555000009" });

        // A profile code with a different ending from XYZA4 is handled without any gateway call:
        // no token is cached and nothing is logged, yet the result is true.
        var (result, _) = await host.Send(new HandleRDResponseCommand("conv-1", "m1", 1, "0105555000009"));

        Assert.True(result);
        Assert.False((await redis.StringGetAsync(TokenKey)).HasValue);
        Assert.Empty(host.NewContext().RdResponseLog);
    }

    [Fact]
    public async Task BatchRecheckSendsOneCheckPerDocumentAndStampsIt()
    {
        // A second document with its own conversation gets a pending 4002 report, so the batch has
        // two documents to check.
        host.Seed(Seed.Detail("ET002", "INV002", "conv-2"),
            new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m1", StatusId = 4002, DateModified = DateTime.Now },
            new RdDeliveryReport { ConversationId = "conv-2", MessageId = "m2", StatusId = 4002, DateModified = DateTime.Now });
        gateway.Answer(("conv-1", "m1"), ("conv-2", "m2"));
        var handler = host.Host.Services.CreateScope().ServiceProvider.GetRequiredService<eTaxGo.Core.Domain.Interfaces.IProcessRDResponseCommandHandler>();

        // One gateway call per document in the range moves each one to 9999 and stamps
        // DateRegenerated. Run again over a February range that holds none, the handler returns
        // false.
        Assert.True(await handler.Handle(new ProcessRDResponseCommand(null, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)), default));

        using var db = host.NewContext();
        Assert.Equal(2, await db.RdResponseLog.CountAsync());
        Assert.All(await db.JobTaskDetail.ToListAsync(), d => Assert.Equal((9999, true), (d.RdstatusId, d.DateRegenerated.HasValue)));
        Assert.False(await handler.Handle(new ProcessRDResponseCommand(null, new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)), default));
    }

    public void Dispose()
    {
        // Clearing the key again stops a token cached by this test from reaching the next one.
        redis.KeyDelete(TokenKey);
        host.Dispose();
        gateway.Dispose();
    }
}
