/*
 * Starts a generic host rooted at the executable's directory, runs StartCore after Build, then
 * runs until stopped.
 */
using eTaxGo.Core.Application;
using Microsoft.Extensions.Hosting;

var builder = Host.CreateApplicationBuilder(new HostApplicationBuilderSettings
{
    Args = args,
    ContentRootPath = AppContext.BaseDirectory
});
builder.Services.AddCoreServices(builder.Configuration);

using var host = builder.Build();
host.Services.StartCore();
await host.RunAsync();
