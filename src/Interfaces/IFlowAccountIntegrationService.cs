/*
 * Declares reading scheduled integration settings for a given hour and exchanging a client ID and
 * secret for an access token.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IFlowAccountIntegrationService
{
    Task<List<FlowAccountIntegrationSetting>> GetCronSettingFromCore(int hour);
    Task<FlowAccountAuthResponseModel> GetAccessToken(string clientId, string clientSecret);
}
