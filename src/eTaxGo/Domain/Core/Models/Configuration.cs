/*
 * One configuration entry: a ConfigType key and its string value.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Domain.Core.Models
{
    public class Configuration
    {
        public ConfigType Id { get; set; }
        public string Value { get; set; }
    }
}
