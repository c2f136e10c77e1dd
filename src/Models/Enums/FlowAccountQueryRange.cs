/*
 * Query range codes held as digit strings with gaps between them (0, 1, 3, 5, 7, 9, 15), so no
 * value can be computed from another.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class FlowAccountQueryRange
    {
        public const string All = "0";
        public const string CurrentMonth = "1";
        public const string PreviousMonth = "3";
        public const string DateRange = "5";
        public const string CurrentYear = "7";
        public const string PreviousYear = "9";
        public const string FiscalYear = "15";
    }
}
