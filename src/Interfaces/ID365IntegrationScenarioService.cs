/*
 * Declares the D365 integration scenario service. It lists D365 companies from tenant, client id
 * and secret strings, and reads, adds, updates and deletes scenarios per company code. It also
 * switches activation for all of a company's scenarios in one call and gets an access token for a
 * scenario.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ID365IntegrationScenarioService
    {
        Task<List<D365Company>> GetD365CompanyListAsync(string tenantId, string clientId, string clientSecret, CancellationToken cancellationToken);
        Task<List<D365IntegrationScenario>> GetByCompanyCodeAsync(string companyCode, CancellationToken cancellationToken);
        Task<int> AddScenarioAsync(string companyCode, D365IntegrationScenarioRequestModel request, CancellationToken cancellationToken);
        Task<bool> UpdateScenarioAsync(string companyCode, int scenarioId, D365IntegrationScenarioRequestModel request, CancellationToken cancellationToken);
        Task<bool> DeleteScenarioAsync(string companyCode, int scenarioId, CancellationToken cancellationToken);
        /// <summary>
        /// Overload that takes an already obtained token and scenario entity instead of a company
        /// code and scenario id.
        /// </summary>
        Task<bool> DeleteScenarioAsync(D365AuthResponseModel token, D365IntegrationScenario scenario, CancellationToken cancellationToken);
        Task<bool> UpdateAllScenarioActivationAsync(string companyCode, bool isActive, CancellationToken cancellationToken);
        Task<D365AuthResponseModel> GetAccessTokenAsync(D365IntegrationScenario scenario, CancellationToken cancellationToken);
    }
}
