/*
 * Exercises repositories resolved directly from a service scope against rows seeded into the
 * host's database. The first test walks a fetch, stamp and fetch-again cycle: a limited batch of
 * unstamped details in a date range is read, stamped by key, and the next read returns only what
 * remains. The other tests fix how the newest delivery report is chosen, that an SMS report lookup
 * needs every key part, and that a missing configuration value comes back as null.
 */
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace eTaxGo.Core.Tests;

public class DataLayerTests
{
    [Fact]
    public async Task JobTaskDetailsLeaveOutStampedRowsAndKeepToTake()
    {
        using var host = new TestHost();
        var stamped = Seed.Detail("ET1", "D0");
        // A detail with DateRegenerated already set is left out of every fetch below, so only D1
        // to D3 are candidates.
        stamped.DateRegenerated = new DateTime(2026, 1, 12);
        host.Seed(stamped, Seed.Detail("ET1", "D1"), Seed.Detail("ET1", "D2"), Seed.Detail("ET1", "D3"));
        var repository = host.Host.Services.CreateScope().ServiceProvider.GetRequiredService<IJobTaskDetailRepository>();

        // The last argument caps the batch at two. With three January candidates the first call
        // returns D1 and D2, and the names are sorted before comparing because no order is
        // asserted.
        var batch = await repository.GetJobTaskDetailsAsync(null, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), 2);
        Assert.Equal(["D1", "D2"], batch.Select(d => d.DocumentNo).Order());

        // Stamping the batch by its (EtaxNo, DocumentNo) pairs removes those two from later
        // fetches, leaving D3. A February range returns nothing even with no cap given.
        await repository.StampDateRegeneratedBatchAsync(batch.Select(d => (d.EtaxNo, d.DocumentNo)).ToList());
        Assert.Equal(["D3"], (await repository.GetJobTaskDetailsAsync(null, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), 2)).Select(d => d.DocumentNo));
        Assert.Empty(await repository.GetJobTaskDetailsAsync(null, new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)));
    }

    [Fact]
    public async Task LatestDeliveryReportIsTheNewest()
    {
        using var host = new TestHost();
        // The newest report is chosen by DateModified, not by seed order or status: m2 (Jan 3)
        // wins over m3 (Jan 2), although m3 was seeded last.
        host.Seed(
            new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m1", StatusId = 4002, DateModified = new DateTime(2026, 1, 1) },
            new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m2", StatusId = 4003, DateModified = new DateTime(2026, 1, 3) },
            new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m3", StatusId = 4004, DateModified = new DateTime(2026, 1, 2) });
        var repository = host.Host.Services.CreateScope().ServiceProvider.GetRequiredService<IRdDeliveryReportRepository>();

        Assert.Equal("m2", (await repository.GetLatestByConversationIdAsync("conv-1")).MessageId);
    }

    [Fact]
    public async Task SmsReportNeedsEveryPartOfItsKey()
    {
        using var host = new TestHost();
        host.Seed(new SmsdeliveryReport { EtaxNo = "ET001", CompanyCode = "C001", ProductCode = "P001", TemplateNo = "T01", DocumentNo = "INV001", SmstelNo = "0811111111" });
        var repository = host.Host.Services.CreateScope().ServiceProvider.GetRequiredService<ISmsDeliveryReportRepository>();

        // Changing a single key part, here the telephone number and then the template, gives null
        // rather than a near match.
        Assert.NotNull(await repository.GetSmsReport("ET001", "C001", "P001", "T01", "INV001", "0811111111"));
        Assert.Null(await repository.GetSmsReport("ET001", "C001", "P001", "T01", "INV001", "0822222222"));
        Assert.Null(await repository.GetSmsReport("ET001", "C001", "P001", "T02", "INV001", "0811111111"));
    }

    [Fact]
    public async Task MissingConfigurationGivesNull()
    {
        using var host = new TestHost();
        host.Seed(new Configuration { Id = ConfigType.EmailTochanneleTaxGoNotification, Value = "staff@localhost" });
        var repository = host.Host.Services.CreateScope().ServiceProvider.GetRequiredService<IConfigurationRepository>();

        Assert.Equal("staff@localhost", await repository.GetValueByIdAsync(ConfigType.EmailTochanneleTaxGoNotification));
        // An id with no stored row returns null rather than throwing.
        Assert.Null(await repository.GetValueByIdAsync(ConfigType.TemplateMailProcessInformStatusCommand));
    }
}
