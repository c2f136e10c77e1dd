/*
 * Holds the add-on code string used for custom domains.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class CptAddon
    {
        public const string CustomDomain = "CD001";
    }
}
