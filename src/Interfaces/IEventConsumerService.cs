using eTaxGo.Core.Domain.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Entry points for pulling events from external accounting systems. Each method returns true or
/// false for the consume run.
/// </summary>
public interface IEventConsumerService
{
    Task<bool> ConsumeD365BusinessCentralEvent(D365EventConsumeModel request);
    /// <summary>
    /// Runs the integration settings scheduled for the given hour, as GetCronSettingFromCore does.
    /// </summary>
    Task<bool> ConsumeFlowAccountEvent(int hour);
}
