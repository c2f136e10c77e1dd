/*
 * Holds which CoinCost enum values apply to document creation and which to sending an SMS.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.Models
{
    public class CoinCostMasterTypeModel
    {
        public EnumMasterType.CoinCost DocumentCreationCostId { get; set; }
        public EnumMasterType.CoinCost SendSmsCostId { get; set; }
    }
}
