/*
 * Builds running document numbers from a prefix, a date part and a sequence.
 */
using System;

namespace eTaxGo.Core.Domain.Models.Enums;

public static class RunningTypeExtensions
{
    public static RunningType[] GetAllTypes()
    {
        return new[] { RunningType.Standard, RunningType.YearMonthDay, 
            RunningType.YearMonth, RunningType.Year };
    }
    
    /// <summary>
    /// Standard and unlisted values give prefix + sequence. The others insert yyyyMMdd, yyyyMM or
    /// yyyy between them, using the current culture, and sequence is used as given.
    /// </summary>
    public static string FormatNumber(this RunningType runningType, string prefix, 
        string sequence, DateTime dateTime)
    {
        return runningType switch
        {
            RunningType.YearMonthDay => $"{prefix}{dateTime:yyyyMMdd}{sequence}",
            RunningType.YearMonth => $"{prefix}{dateTime:yyyyMM}{sequence}",
            RunningType.Year => $"{prefix}{dateTime:yyyy}{sequence}",
            _ => prefix + sequence
        };
    }
}
