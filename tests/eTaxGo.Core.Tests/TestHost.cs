using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using eTaxGo.Core.Application;
using eTaxGo.Core.Data.Context;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using RabbitMQ.Client;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eTaxGo.Core.Tests;

/// <summary>
/// The service as Program.cs builds it, with a database, mail folder, exchange and queue of the
/// test's own. Needs the RabbitMQ and Redis servers that .ci/run starts.
/// </summary>
public sealed class TestHost : IDisposable
{
    public IHost Host { get; }
    public string Dir { get; } = Directory.CreateTempSubdirectory("etaxgo-test-").FullName;
    public string Exchange { get; } = "etaxgo_test_" + Guid.NewGuid().ToString("N");
    public string MailDir => Path.Combine(Dir, "mail");

    public TestHost(bool start = false, Dictionary<string, string> settings = null)
    {
        var builder = Microsoft.Extensions.Hosting.Host.CreateApplicationBuilder(new HostApplicationBuilderSettings
        {
            ContentRootPath = AppContext.BaseDirectory
        });
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:DefaultConnection"] = $"Data Source={Path.Combine(Dir, "core.db")}",
            ["EventBus:ExchangeName"] = Exchange,
            ["EventBus:QueueName"] = Exchange,
            ["MailSettings:PickupDirectory"] = MailDir,
        }.Concat(settings ?? []));
        builder.Services.AddCoreServices(builder.Configuration);
        Host = builder.Build();
        if (start)
        {
            Host.Services.StartCore();
            Host.Start();
        }
        else
        {
            using var scope = Host.Services.CreateScope();
            scope.ServiceProvider.GetRequiredService<CoreContext>().Database.EnsureCreated();
        }
    }

    public void Seed(params object[] entities)
    {
        using var db = NewContext();
        db.AddRange(entities);
        db.SaveChanges();
    }

    public CoreContext NewContext() => Host.Services.CreateScope().ServiceProvider.GetRequiredService<CoreContext>();

    /// <summary>
    /// Sends the command through the mediator of a new scope, as the event handlers do.
    /// </summary>
    public async Task<(bool Result, IServiceProvider Services)> Send<T>(T command) where T : eTaxGo.Domain.Core.Commands.Command
    {
        var services = Host.Services.CreateScope().ServiceProvider;
        return (await services.GetRequiredService<eTaxGo.Domain.Core.Bus.IMediatorHandler>().SendCommand(command), services);
    }

    /// <summary>
    /// Polls until the condition holds or five seconds pass.
    /// </summary>
    public static async Task<bool> Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 50; i++)
        {
            if (condition()) return true;
            await Task.Delay(100);
        }
        return condition();
    }

    /// <summary>
    /// A queue of the test's own, bound to the exchange for the given event names.
    /// </summary>
    public async Task<BrokerProbe> Probe(params string[] eventNames)
    {
        var connection = await new ConnectionFactory().CreateConnectionAsync();
        var channel = await connection.CreateChannelAsync();
        await channel.ExchangeDeclareAsync(Exchange, ExchangeType.Direct, durable: true, autoDelete: false);
        var queue = (await channel.QueueDeclareAsync()).QueueName;
        foreach (var name in eventNames) await channel.QueueBindAsync(queue, Exchange, name);
        return new BrokerProbe(connection, channel, queue);
    }

    public void Dispose()
    {
        Host.StopAsync().Wait();
        Host.Dispose();
    }
}

public sealed class BrokerProbe(IConnection connection, IChannel channel, string queue) : IDisposable
{
    /// <summary>
    /// The next message's routing key and body, or null after five seconds.
    /// </summary>
    public async Task<(string EventName, string Json)?> Next()
    {
        for (var i = 0; i < 50; i++)
        {
            var message = await channel.BasicGetAsync(queue, autoAck: true);
            if (message != null) return (message.RoutingKey, Encoding.UTF8.GetString(message.Body.Span));
            await Task.Delay(100);
        }
        return null;
    }

    public void Dispose()
    {
        channel.Dispose();
        connection.Dispose();
    }
}

/// <summary>
/// The RD gateway stand-in (stubs/RdService) run on a free loopback port with an answers file of
/// the test's own.
/// </summary>
public sealed class RdGateway : IDisposable
{
    /// <summary>
    /// The stand-in is built once per test run, into a folder of its own.
    /// </summary>
    private static readonly Lazy<string> Built = new(() =>
    {
        var output = Directory.CreateTempSubdirectory("etaxgo-rdservice-").FullName;
        var project = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/RdService/RdService.csproj"));
        using var build = Process.Start(new ProcessStartInfo("dotnet", $"build \"{project}\" -o \"{output}\"") { RedirectStandardOutput = true })!;
        build.StandardOutput.ReadToEnd();
        build.WaitForExit();
        return build.ExitCode == 0 ? output : throw new InvalidOperationException("The RD gateway stand-in did not build.");
    });

    private readonly Process process;
    public string Url { get; }
    public string AnswersFile { get; } = Path.Combine(Directory.CreateTempSubdirectory("etaxgo-rd-").FullName, "answers.json");

    public RdGateway()
    {
        var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = $"http://127.0.0.1:{port}/";

        var start = new ProcessStartInfo("dotnet", Path.Combine(Built.Value, "RdService.dll")) { WorkingDirectory = Built.Value };
        start.Environment["Urls"] = Url;
        start.Environment["RdService__AnswersFile"] = AnswersFile;
        process = Process.Start(start)!;

        using var client = new HttpClient();
        for (var i = 0; i < 100; i++)
        {
            try
            {
                client.GetAsync(Url).Wait();
                return;
            }
            catch (AggregateException)
            {
                Thread.Sleep(100);
            }
        }
        throw new InvalidOperationException("The RD gateway stand-in did not start.");
    }

    /// <summary>
    /// Makes the stand-in hold an accepted answer for each conversation and message.
    /// </summary>
    public void Answer(params (string ConversationId, string MessageId)[] messages) =>
        File.WriteAllText(AnswersFile, Newtonsoft.Json.JsonConvert.SerializeObject(messages.Select(m => new
        {
            m.ConversationId,
            m.MessageId,
            Data = new[] { new { Response = "accepted", ValidateTime = "2026-01-01 00:00:05", SendDate = new DateTime(2026, 1, 1) } }
        })));

    public void Dispose()
    {
        process.Kill(true);
        process.Dispose();
    }
}
