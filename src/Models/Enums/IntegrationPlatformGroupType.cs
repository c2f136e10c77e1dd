/*
 * Platform group type identifier held as a six-digit string.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class IntegrationPlatformGroupType
    {
        public const string FlowAccount = "400004";
    }
}
