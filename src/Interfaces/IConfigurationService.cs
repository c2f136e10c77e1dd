/*
 * Declares one async call that returns a nullable endpoint string, so callers must handle null.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IConfigurationService
    {
        Task<string?> GetBackgroundServiceApiEndpointAsync();
    }
}
