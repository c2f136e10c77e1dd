/*
 * Fills the service container and then readies the built host. AddCoreServices registers a SQLite
 * CoreContext, scoped repositories and services, AutoMapper, MediatR with its notification
 * handler, the RabbitMQ event bus and its handlers, a lazily connected Redis multiplexer and a
 * named RD gateway HTTP client. StartCore needs the built provider and runs before the host
 * starts, as in Program.cs: it creates the schema, then subscribes each event type to its handler.
 */
using eTaxGo.Core.Application.AutoMapper;
using eTaxGo.Core.Application.Services;
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Data.Repository;
using eTaxGo.Core.Domain.CommandHandlers;
using eTaxGo.Core.Domain.EventHandlers;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Bus;
using eTaxGo.Domain.Core.Notifications;
using EventBus;
using EventBus.Abstractions;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using StackExchange.Redis;

namespace eTaxGo.Core.Application;

/// <summary>
/// The one registration of the service, used by Program.cs and the tests.
/// </summary>
public static class CoreRegistration
{
    public static IServiceCollection AddCoreServices(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddLogging();
        // AddDbContext registers CoreContext as scoped, so the repositories and unit of work
        // resolved in one scope share a single context and its pending changes.
        services.AddDbContext<CoreContext>(options => options.UseSqlite(configuration.GetConnectionString("DefaultConnection")));
        services.AddScoped<IUnitOfWork, UnitOfWork>();
        services.AddScoped<IJobTaskRepository, JobTaskRepository>();
        services.AddScoped<IJobTaskDetailRepository, JobTaskDetailRepository>();
        services.AddScoped<IJobTaskDetailHistoryRepository, JobTaskDetailHistoryRepository>();
        services.AddScoped<IProductRepository, ProductRepository>();
        services.AddScoped<ICompanyRepository, CompanyRepository>();
        services.AddScoped<IEmailDeliveryReportRepository, EmailDeliveryReportRepository>();
        services.AddScoped<ISmsDeliveryReportRepository, SmsDeliveryReportRepository>();
        services.AddScoped<IRdDeliveryReportRepository, RdDeliveryReportRepository>();
        services.AddScoped<IRdResponseLogRepository, RdResponseLogRepository>();
        services.AddScoped<IRdProfileRepository, RdProfileRepository>();
        services.AddScoped<IConfigurationRepository, ConfigurationRepository>();
        services.AddScoped<IUserRepository, UserRepository>();
        services.AddScoped<IJobTaskDetailHistoryService, JobTaskDetailHistoryService>();
        services.AddScoped<ILoggingService, LoggingService>();
        services.AddScoped<IEmailService, EmailService>();
        // Profiles are found by scanning the assembly of DomainToEntityMappingProfile; the empty
        // action adds no other configuration.
        services.AddAutoMapper(_ => { }, typeof(DomainToEntityMappingProfile));

        services.AddMediatR(cfg =>
        {
            // Handlers are taken from the assembly that holds ProcessRdCommandHandler.
            cfg.RegisterServicesFromAssemblyContaining<ProcessRdCommandHandler>();
            // Registered below as one instance per scope, so the handlers see what it collected.
            cfg.TypeEvaluator = type => type != typeof(DomainNotificationHandler);
        });
        services.AddScoped<IProcessRDResponseCommandHandler, ProcessRDResponseCommandHandler>();
        services.AddScoped<IMediatorHandler, InMemoryBus>();
        services.AddScoped<IDomainNotificationHandler, DomainNotificationHandler>();
        // Points MediatR's DomainNotification handler at the scoped instance above instead of
        // creating a second one; scanning skips that type, so without this line published
        // notifications would not reach it.
        services.AddScoped<INotificationHandler<DomainNotification>>(sp => sp.GetRequiredService<IDomainNotificationHandler>());

        services.AddRabbitMQEventBus();
        services.AddHttpContextAccessor();
        services.AddSingleton<IEventMessageInterceptor, EventMessageInterceptor>();
        // Each handler is transient, a new instance per resolution, and matches a Subscribe call
        // in StartCore.
        services.AddTransient<RdGatewayIntegrationEventHandler>();
        services.AddTransient<HandleRDResponseIntegrationEventHandler>();
        services.AddTransient<UserAccessEventHandler>();
        services.AddTransient<GenerateDocumenEventHandler>();

        var redis = configuration.GetSection("RedisSettings").Get<RedisSettings>();
        // The factory runs on first resolution, so Redis is contacted then rather than at
        // registration, and that one connection is shared afterwards.
        services.AddSingleton<IConnectionMultiplexer>(_ =>
        {
            // The RedisSettings fields are applied after parsing, so they override the same
            // options written in the connection string.
            var options = ConfigurationOptions.Parse(redis.ConnectionString);
            options.Password = redis.Password;
            options.ConnectTimeout = redis.ConnectTimeout;
            options.SyncTimeout = redis.SyncTimeout;
            options.AsyncTimeout = redis.AsyncTimeout;
            options.AbortOnConnectFail = redis.AbortConnect;
            options.KeepAlive = redis.KeepAlive;
            options.Ssl = redis.Ssl;
            return ConnectionMultiplexer.Connect(options);
        });
        // new Uri runs each time the named client is built and throws there if
        // AppSettings:RdGatewayEndpoint is missing or not an absolute URI.
        services.AddHttpClient("RDServiceClient", client => client.BaseAddress = new Uri(configuration["AppSettings:RdGatewayEndpoint"]));
        return services;
    }

    /// <summary>
    /// Makes the schema and subscribes every integration event handler to its events.
    /// </summary>
    public static void StartCore(this IServiceProvider services)
    {
        // CoreContext is scoped, so it is taken from a short scope that disposes it once the
        // schema exists.
        using (var scope = services.CreateScope())
        {
            // EnsureCreated builds the schema from the model when the database is missing, and
            // leaves a database that already has tables unchanged.
            scope.ServiceProvider.GetRequiredService<CoreContext>().Database.EnsureCreated();
        }

        var eventBus = services.GetRequiredService<IEventBus>();
        // One handler type can take several events: RdGatewayIntegrationEventHandler gets three
        // here, as HandleRDResponseIntegrationEventHandler and GenerateDocumenEventHandler do
        // below.
        eventBus.Subscribe<RDTaxInvoiceResponseEvent, RdGatewayIntegrationEventHandler>();
        eventBus.Subscribe<RDInformStatusEvent, RdGatewayIntegrationEventHandler>();
        eventBus.Subscribe<RDTraderRegistrationEvent, RdGatewayIntegrationEventHandler>();
        eventBus.Subscribe<HandleRDResponseOneHoursEvent, HandleRDResponseIntegrationEventHandler>();
        eventBus.Subscribe<HandleRDResponseEightHoursEvent, HandleRDResponseIntegrationEventHandler>();
        eventBus.Subscribe<UpdateUserLastLoginEvent, UserAccessEventHandler>();
        eventBus.Subscribe<GenerateDocumentEvent, GenerateDocumenEventHandler>();
        eventBus.Subscribe<RetryGeneratorDocumentEvent, GenerateDocumenEventHandler>();
        eventBus.Subscribe<DocumentProcessingDeadLetter, GenerateDocumenEventHandler>();
    }
}
