/*
 * Running-number formats with explicit values 31001 to 31004.
 */
namespace eTaxGo.Core.Domain.Models.Enums;

public enum RunningType
{
    Standard = 31001,
    YearMonthDay = 31002,
    YearMonth = 31003,
    Year = 31004
}
