/*
 * Reads configuration values by ConfigType id. GetValueByIdAsync projects only the Value column,
 * so no Configuration entity is loaded; GetById throws.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class ConfigurationRepository(CoreContext context) : Repository<Configuration>(context), IConfigurationRepository
{
    /// <summary>
    /// Null when no row has that id.
    /// </summary>
    public Task<string> GetValueByIdAsync(ConfigType configType) =>
        DbSet.Where(w => w.Id == configType).Select(s => s.Value).FirstOrDefaultAsync();

    public Task<Configuration> GetById(ConfigType type) => throw new NotSupportedException();
}
