/*
 * Four-letter tax identifier scheme codes, one per kind of party, compared as exact text.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class TaxIdSchemeId
    {
        public const string Person = "NIDN";
        public const string Company = "TXID";
        public const string Foreigner = "CCPT";
        public const string Other = "OTHR";
    }
}
