/*
 * Drives each domain command through host.Send, which gives back the handler's result flag and a
 * service provider, then reads the outcome through a fresh context from host.NewContext. Each test
 * seeds its rows with host.Seed before sending. Where a command should publish an integration
 * event, host.Probe is opened on the event names first and probe.Next hands back what arrived; the
 * rejected RD case expects nothing. Failures show up either as a StoredEvent row carrying the
 * error text or as a domain notification in the returned provider. The staff-mail test reads the
 * files written to host.MailDir.
 */
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Domain.Core.Notifications;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace eTaxGo.Core.Tests;

/// <summary>
/// Each command through the program's own registration, against a database of the test's own.
/// </summary>
public class CommandTests
{
    [Fact]
    public async Task EmailDeliveryReportIsStoredAndMirroredOnTheDocument()
    {
        // A new host per test gives the test the database it seeds and later reads.
        using var host = new TestHost();
        host.Seed(Seed.Document());

        // The report and the JobTaskDetail are both checked because the command mirrors the status
        // onto the detail. DateCompleted staying null shows that this command records the email
        // status without completing the document.
        var (result, _) = await host.Send(new AddEmailDeliveryReportCommand("ET001", "INV001", "buyer@localhost", true, jobOrderNo: "JO1"));

        Assert.True(result);
        using var db = host.NewContext();
        var report = await db.EmailDeliveryReport.SingleAsync();
        Assert.Equal((2002, 7, "buyer@localhost", "JO1"), (report.StatusId, report.EmailTemplateId, report.EmailAddress, report.JobOrderNo));
        var detail = await db.JobTaskDetail.SingleAsync();
        Assert.Equal(2002, detail.EmailStatusId);
        Assert.Null(detail.DateCompleted);
    }

    [Fact]
    public async Task EmailDeliveryReportForAnUnknownDocumentIsAStoredError()
    {
        using var host = new TestHost();

        // Nothing is seeded, so no JobTaskDetail exists for ET404. The handler returns false
        // instead of throwing and stores an event keyed by that EtaxNo, with the error text as its
        // data.
        var (result, _) = await host.Send(new AddEmailDeliveryReportCommand("ET404", "INV404", "buyer@localhost", true));

        Assert.False(result);
        var stored = await host.NewContext().StoredEvent.SingleAsync();
        Assert.Equal(("Core.EmailDelivery", "JobTaskDetail not found", "ET404"), (stored.MessageType, stored.Data, stored.AggregateId));
    }

    [Fact]
    public async Task InvalidCommandRaisesTheValidationNotificationAndWritesNothing()
    {
        using var host = new TestHost();
        host.Seed(Seed.Document());

        // The empty first argument fails validation before any write. The result is false, a
        // notification keyed by the command's type name carries the validator's message, and no
        // SMS report row is created.
        var (result, services) = await host.Send(new AddSmsDeliveryReportCommand("", "INV001", "0811111111", true));

        Assert.False(result);
        Assert.Contains(services.GetRequiredService<IDomainNotificationHandler>().GetNotifications(), n => n.Key == "AddSmsDeliveryReportCommand" && n.Value.Contains("must not be empty"));
        Assert.Empty(host.NewContext().SmsdeliveryReport);
    }

    [Fact]
    public async Task SmsDeliveryReportIsStoredAndMirroredOnTheDocument()
    {
        using var host = new TestHost();
        host.Seed(Seed.Document());

        // Sent with false, the SMS report keeps the provider text as its message, and status 9203
        // is expected on both the report and the detail.
        var (result, _) = await host.Send(new AddSmsDeliveryReportCommand("ET001", "INV001", "0811111111", false, "no credit"));

        Assert.True(result);
        using var db = host.NewContext();
        var report = await db.SmsdeliveryReport.SingleAsync();
        Assert.Equal((9203, 8, "0811111111", "no credit"), (report.StatusId, report.SmstemplateId, report.SmstelNo, report.Message));
        Assert.Equal(9203, (await db.JobTaskDetail.SingleAsync()).SmsstatusId);
    }

    [Fact]
    public async Task SmsDeliveredCompletesTheReportAndPublishesTheWebhook()
    {
        using var host = new TestHost();
        // The extra SMS report carries the same document and telephone as the command and starts
        // at status 2003, so the update has a row to find and change.
        host.Seed([.. Seed.Document(), SmsReport()]);
        // The probe is opened before sending, so a webhook published while the command is handled
        // is caught rather than missed.
        using var probe = await host.Probe("WebhookNotificationEvent");

        // The command names only job order JO1 and document INV001, yet the webhook below must
        // still carry EtaxNo ET001.
        var (result, _) = await host.Send(new UpdateSmsDeliveryReportCommand("JO1", "INV001", "conv-1", "0811111111", true, "delivered"));

        Assert.True(result);
        using var db = host.NewContext();
        Assert.Equal(9999, (await db.JobTaskDetail.SingleAsync()).SmsstatusId);
        var report = await db.SmsdeliveryReport.SingleAsync();
        Assert.Equal(9999, report.StatusId);
        Assert.NotNull(report.DateCompleted);
        Assert.Equal(EventHistoryType.SendSMS, (await db.JobTaskDetailHistory.SingleAsync()).HistoryType);
        var webhook = await probe.Next();
        Assert.Contains("\"EtaxNo\":\"ET001\"", webhook?.Json);
    }

    [Fact]
    public async Task SmsFailureKeepsTheProviderMessageOnTheTimeline()
    {
        using var host = new TestHost();
        host.Seed([.. Seed.Document(), SmsReport()]);

        // A failed update moves both report and detail to 9203 and writes a SendSmsFailed history
        // entry holding the provider's text, while the command itself still returns true.
        var (result, _) = await host.Send(new UpdateSmsDeliveryReportCommand("JO1", "INV001", "conv-1", "0811111111", false, "number unreachable"));

        Assert.True(result);
        using var db = host.NewContext();
        Assert.Equal(9203, (await db.SmsdeliveryReport.SingleAsync()).StatusId);
        Assert.Equal(9203, (await db.JobTaskDetail.SingleAsync()).SmsstatusId);
        var history = await db.JobTaskDetailHistory.SingleAsync();
        Assert.Equal((EventHistoryType.SendSmsFailed, "number unreachable"), (history.HistoryType, history.Description));
    }

    [Fact]
    public async Task JobOrderNoIsSetOnTheTask()
    {
        using var host = new TestHost();
        host.Seed(Seed.Document());

        var (result, _) = await host.Send(new SetJobTaskJobOrderNoCommand("ET001", "JO42"));

        Assert.True(result);
        Assert.Equal("JO42", (await host.NewContext().JobTask.SingleAsync()).JobOrderNo);
    }

    [Fact]
    public async Task ConversationIdIsSetOnTheDocument()
    {
        using var host = new TestHost();
        host.Seed(Seed.Document());

        var (result, _) = await host.Send(new SetJobTaskDetailConversationIdCommand("ET001", "conv-9", "INV001"));

        Assert.True(result);
        Assert.Equal("conv-9", (await host.NewContext().JobTaskDetail.SingleAsync()).ConversationId);
    }

    /// <summary>
    /// Each row pairs an RD report status with the expected detail status, history type and
    /// published event. 4003 gives 9999, RdApproved and a webhook. 4004 gives 9401, RdRejected and
    /// no message. 4002 stays 4002 with RdWaiting and schedules the one-hour check with RetryCount
    /// 1.
    /// </summary>
    [Theory]
    [InlineData(4003, 9999, EventHistoryType.RdApproved, "WebhookNotificationEvent")]
    [InlineData(4004, 9401, EventHistoryType.RdRejected, null)]
    [InlineData(4002, 4002, EventHistoryType.RdWaiting, "HandleRDResponseOneHoursEvent")]
    public async Task RdTaxInvoiceResponseAppliesTheLatestReport(int reportStatus, int detailStatus, EventHistoryType history, string? published)
    {
        using var host = new TestHost();
        host.Seed([.. Seed.Document(), new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m1", StatusId = reportStatus, Message = "RD says", DateModified = DateTime.Now }]);
        // Both event names are probed, so the test can see which one, if either, was published.
        using var probe = await host.Probe("WebhookNotificationEvent", "HandleRDResponseOneHoursEvent");

        var (result, _) = await host.Send(new ProcessRdTaxInvoiceResponseCommand("conv-1"));

        Assert.True(result);
        using var db = host.NewContext();
        Assert.Equal(detailStatus, (await db.JobTaskDetail.SingleAsync()).RdstatusId);
        var entry = await db.JobTaskDetailHistory.SingleAsync();
        Assert.Equal((history, UserHistoryType.Rd, "RD says"), (entry.HistoryType, entry.UserType, entry.Description));
        var message = await probe.Next();
        Assert.Equal(published, message?.EventName);
        if (published == "HandleRDResponseOneHoursEvent")
            Assert.Contains("\"RetryCount\":1", message?.Json);
    }

    [Fact]
    public async Task RdTaxInvoiceResponseWithoutAReportIsAStoredError()
    {
        using var host = new TestHost();
        host.Seed(Seed.Document());

        // The document exists but no RdDeliveryReport for conv-1 does, so processing returns false
        // and stores that text as an event.
        var (result, _) = await host.Send(new ProcessRdTaxInvoiceResponseCommand("conv-1"));

        Assert.False(result);
        Assert.Equal("RdDeliveryReport not found", (await host.NewContext().StoredEvent.SingleAsync()).Data);
    }

    [Fact]
    public async Task StaffMailsAreSentFromTheConfiguredTemplates()
    {
        using var host = new TestHost();
        // The staff address and both templates come from Configuration rows. The double-brace
        // placeholders are filled from the command's company name, tax id and profile code.
        host.Seed(
            new Configuration { Id = ConfigType.EmailTochanneleTaxGoNotification, Value = "staff@localhost" },
            new Configuration { Id = ConfigType.TemplateMailProcessInformStatusCommand, Value = "Approved {{companyName}} {{taxId}} {{profileCode}}" },
            new Configuration { Id = ConfigType.TemplateMailProcessTraderRegisterCommand, Value = "New trader {{companyName}} {{taxId}}" });

        Assert.True((await host.Send(new ProcessInformStatusCommand("0105555000001", "Acme", "ok", "XYZA4"))).Result);
        Assert.True((await host.Send(new ProcessTraderRegisterCommand("0105555000002", "Beta", "XYZAL"))).Result);

        // Each sent mail is a file in the host's mail directory, so the two sends must leave
        // exactly two files, both addressed to the configured staff address.
        var mails = Directory.GetFiles(host.MailDir).Select(File.ReadAllText).ToList();
        Assert.Equal(2, mails.Count);
        Assert.All(mails, m => Assert.Contains("To: staff@localhost", m));
        Assert.Contains(mails, m => m.Contains("Approved Acme 0105555000001 XYZA4"));
        Assert.Contains(mails, m => m.Contains("New trader Beta 0105555000002"));
    }

    /// <summary>
    /// Shared seed for the SMS update tests. Every key part must match what the update command
    /// looks up.
    /// </summary>
    private static SmsdeliveryReport SmsReport() => new()
    {
        EtaxNo = "ET001", CompanyCode = "C001", ProductCode = "P001", TemplateNo = "T01", DocumentNo = "INV001", SmstelNo = "0811111111", StatusId = 2003
    };
}
