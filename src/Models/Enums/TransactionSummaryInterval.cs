/*
 * Summary intervals from Day 1 to Year 4; default 0 matches none.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum TransactionSummaryInterval
    {
        Day = 1,
        Month = 2,
        Quater = 3,
        Year = 4
    }
}
