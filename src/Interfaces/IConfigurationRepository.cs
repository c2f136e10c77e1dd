/*
 * Declares configuration access on the generic repository, keyed by the ConfigType enum. One
 * member returns the whole Configuration entity; the other returns just its string value.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IConfigurationRepository : IRepository<Configuration>, IDisposable
    {
        Task<Configuration> GetById(ConfigType type);
        Task<string> GetValueByIdAsync(ConfigType configType);
    }
}
