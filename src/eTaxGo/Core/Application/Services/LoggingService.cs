/*
 * Logs a message at Information level, with the model serialized to JSON by Newtonsoft and passed
 * as the structured fields Message and Model.
 */
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace eTaxGo.Core.Application.Services;

public class LoggingService(ILogger<LoggingService> logger) : ILoggingService
{
    public void Log<T>(string message, T model)
    {
        logger.LogInformation("{Message}: {Model}", message, JsonConvert.SerializeObject(model));
    }
}
