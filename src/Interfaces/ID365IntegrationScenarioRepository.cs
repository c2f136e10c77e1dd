/*
 * Declares repository access to D365 integration scenarios. Lists are scoped by company code.
 * Single lookups by scenario id or subscription id have nullable returns that allow no match.
 */
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;


namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ID365IntegrationScenarioRepository : IRepository<D365IntegrationScenario>, IDisposable
    {
        Task<List<D365IntegrationScenario>> GetByCompanyCode(string companyCode, CancellationToken cancellationToken);
        Task<D365IntegrationScenario?> GetByScenarioId(string companyCode, int scenarioId, CancellationToken cancellationToken);
        Task<D365IntegrationScenario?> GetBySubscription(string subscriptionId, string companyProfileCode, CancellationToken cancellationToken);
    }
}
