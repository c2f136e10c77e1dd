// Stand-in for the EventBus library's RabbitMQ implementation; no registry serves it.
using System.Collections.Concurrent;
using System.Text;
using EventBus.Abstractions;
using EventBus.Events;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace EventBus
{
    /// <summary>
    /// Publishes events to a durable direct exchange (routing key = event type name) and consumes
    /// the subscribed ones from one durable queue per service. Settings: section "EventBus" with
    /// HostName, Port, UserName, Password, ExchangeName, QueueName.
    /// </summary>
    public class RabbitMQEventBus : IEventBus, IDisposable
    {
        private readonly IServiceScopeFactory _scopeFactory;
        private readonly IEventMessageInterceptor[] _interceptors;
        private readonly ILogger<RabbitMQEventBus> _logger;
        private readonly ConnectionFactory _factory;
        private readonly string _exchange;
        private readonly string _queue;
        private readonly SemaphoreSlim _lock = new(1, 1);
        private readonly ConcurrentDictionary<string, (Type EventType, Func<IServiceProvider, object, Task> Invoke)> _subscriptions = new();
        private IConnection _connection;
        private IChannel _publishChannel;
        private IChannel _consumerChannel;

        public RabbitMQEventBus(IConfiguration configuration, IServiceScopeFactory scopeFactory,
            IEnumerable<IEventMessageInterceptor> interceptors, ILogger<RabbitMQEventBus> logger)
        {
            _scopeFactory = scopeFactory;
            _interceptors = interceptors?.ToArray() ?? [];
            _logger = logger;
            var section = configuration.GetSection("EventBus");
            _factory = new ConnectionFactory
            {
                HostName = section["HostName"] ?? "localhost",
                Port = int.TryParse(section["Port"], out var port) ? port : 5672,
                UserName = section["UserName"] ?? "guest",
                Password = section["Password"] ?? "guest",
            };
            _exchange = section["ExchangeName"] ?? "etaxgo_event_bus";
            _queue = section["QueueName"] ?? "etaxgo_core";
        }

        public async Task PublishAsync(IntegrationEvent @event, bool persistent)
        {
            foreach (var interceptor in _interceptors)
                interceptor.Intercept(@event);

            var type = @event.GetType();
            var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(@event, type, settings: null));
            var props = new BasicProperties { Persistent = persistent, ContentType = "application/json" };

            await _lock.WaitAsync();
            try
            {
                await EnsureConnectedAsync();
                await _publishChannel.BasicPublishAsync(_exchange, type.Name, false, props, body);
            }
            finally { _lock.Release(); }
        }

        public void Subscribe<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>
        {
            var name = typeof(TEvent).Name;
            _subscriptions[name] = (typeof(TEvent), InvokeHandler<TEvent, THandler>);
            SubscribeAsync(name).GetAwaiter().GetResult();
            _logger.LogInformation("Subscribed {Handler} to {Event}", typeof(THandler).Name, name);
        }

        private async Task SubscribeAsync(string routingKey)
        {
            await _lock.WaitAsync();
            try
            {
                await EnsureConnectedAsync();
                await _publishChannel.QueueBindAsync(_queue, _exchange, routingKey);
                if (_consumerChannel != null) return;

                _consumerChannel = await _connection.CreateChannelAsync();
                await _consumerChannel.BasicQosAsync(0, 10, false);
                var consumer = new AsyncEventingBasicConsumer(_consumerChannel);
                consumer.ReceivedAsync += OnReceivedAsync;
                await _consumerChannel.BasicConsumeAsync(_queue, autoAck: false, consumer);
            }
            finally { _lock.Release(); }
        }

        // Caller holds _lock.
        private async Task EnsureConnectedAsync()
        {
            if (_connection != null) return;
            _connection = await _factory.CreateConnectionAsync();
            _publishChannel = await _connection.CreateChannelAsync();
            await _publishChannel.ExchangeDeclareAsync(_exchange, ExchangeType.Direct, durable: true, autoDelete: false);
            await _publishChannel.QueueDeclareAsync(_queue, durable: true, exclusive: false, autoDelete: false);
        }

        private async Task OnReceivedAsync(object sender, BasicDeliverEventArgs ea)
        {
            var routingKey = ea.RoutingKey;
            try
            {
                if (!_subscriptions.TryGetValue(routingKey, out var sub))
                {
                    _logger.LogWarning("No handler for event {EventName}; message dropped", routingKey);
                }
                else
                {
                    var json = Encoding.UTF8.GetString(ea.Body.Span);
                    var @event = JsonConvert.DeserializeObject(json, sub.EventType);
                    using var scope = _scopeFactory.CreateScope();
                    await sub.Invoke(scope.ServiceProvider, @event);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Handling event {EventName} failed; message dropped", routingKey);
            }
            await _consumerChannel.BasicAckAsync(ea.DeliveryTag, multiple: false);
        }

        private static async Task InvokeHandler<TEvent, THandler>(IServiceProvider services, object @event)
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>
        {
            // Handlers are registered in DI and disposed with the scope; a null task counts as done.
            var task = services.GetRequiredService<THandler>().Handle((TEvent)@event);
            if (task != null) await task;
        }

        public void Dispose()
        {
            _consumerChannel?.Dispose();
            _publishChannel?.Dispose();
            _connection?.Dispose();
            _lock.Dispose();
            GC.SuppressFinalize(this);
        }
    }

    public static class EventBusServiceCollectionExtensions
    {
        /// <summary>Registers <see cref="RabbitMQEventBus"/> as the singleton <see cref="IEventBus"/>.</summary>
        public static IServiceCollection AddRabbitMQEventBus(this IServiceCollection services)
            => services.AddSingleton<IEventBus, RabbitMQEventBus>();
    }
}
