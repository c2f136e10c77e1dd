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
    /// The hour argument appears to select which scheduled integration settings run in this pass,
    /// in the same way as GetCronSettingFromCore.
    /// </summary>
    Task<bool> ConsumeFlowAccountEvent(int hour);
}
