/*
 * Contact group codes kept as digit strings and compared as text, not numbers.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class FlowAccountContactGroup
    {
        public const string Person = "1";
        public const string Company = "3";
    }
}
