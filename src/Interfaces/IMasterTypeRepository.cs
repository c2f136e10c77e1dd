/*
 * Reads MasterType records by id or by parent id, and resolves the configured string value for a
 * DefaultConfig entry. Every call takes a cancellation token.
 */
using eTaxGo.Domain.Core.Enums;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using System.Threading;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IMasterTypeRepository
    {
        Task<string> GetValueByDefaultConfigAsync(DefaultConfig defaultConfig, CancellationToken cancellationToken);
        Task<MasterType> GetTypeById(int id, CancellationToken cancellationToken);
        Task<List<MasterType>> GetTypeByParentId(int parentId, CancellationToken cancellationToken);
    }
}
