/*
 * Starts the full host with start: true, so its consumers listen on the broker, and publishes
 * integration events through the registered IEventBus. Handling happens on the consumer after
 * publishing, so results are checked by polling the database with TestHost.Eventually rather than
 * asserting once. The last test inspects the broker queue itself to confirm the consumed message
 * was acknowledged.
 */
using eTaxGo.Core.Domain.Events;
using EventBus.Abstractions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using RabbitMQ.Client;

namespace eTaxGo.Core.Tests;

/// <summary>
/// The started service handling events published on the broker.
/// </summary>
public class HostTests
{
    [Fact]
    public async Task PublishedRdTaxInvoiceResponseApprovesTheDocument()
    {
        using var host = new TestHost(start: true);
        host.Seed([.. Seed.Document(), new RdDeliveryReport { ConversationId = "conv-1", MessageId = "m1", StatusId = 4003, DateModified = DateTime.Now }]);

        await host.Host.Services.GetRequiredService<IEventBus>().PublishAsync(new RDTaxInvoiceResponseEvent("ET001", "conv-1"), true);

        // Polls until the consumer's handler has moved the seeded detail to 9999, since the
        // publish returns before handling finishes.
        Assert.True(await TestHost.Eventually(() => host.NewContext().JobTaskDetail.Single().RdstatusId == 9999));
    }

    [Fact]
    public async Task PublishedLastLoginIsStored()
    {
        using var host = new TestHost(start: true);
        host.Seed(new User { Id = "user-1" });
        var accessed = new DateTime(2026, 12, 1, 8, 30, 0);

        await host.Host.Services.GetRequiredService<IEventBus>().PublishAsync(new UpdateUserLastLoginEvent("user-1", accessed), true);

        Assert.True(await TestHost.Eventually(() => host.NewContext().User.AsNoTracking().Single().LastLogin == accessed));
    }

    [Fact]
    public async Task PublishedGenerateDocumentIsAcknowledged()
    {
        // No using here, because the host must be disposed explicitly before the queue is
        // inspected.
        var host = new TestHost(start: true);
        await host.Host.Services.GetRequiredService<IEventBus>().PublishAsync(new GenerateDocumentEvent("ET001", "/data/ET001.json"), true);
        await Task.Delay(1000);
        // Stopping closes the consumer, which would hand an unacknowledged message back to the queue.
        host.Dispose();

        using var connection = await new ConnectionFactory().CreateConnectionAsync();
        using var channel = await connection.CreateChannelAsync();
        // A passive declare only reads the existing queue named by host.Exchange. A message count
        // of zero after stopping means nothing was handed back.
        Assert.Equal(0u, (await channel.QueueDeclarePassiveAsync(host.Exchange)).MessageCount);
    }
}
