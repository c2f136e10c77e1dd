/*
 * False for null, empty or whitespace-only strings; when it is true, the compiler treats the value
 * as non-null.
 */
using System.Diagnostics.CodeAnalysis;

namespace eTaxGo.Domain.Core.StringUtils
{
    public static class StringExtensions
    {
        public static bool IsPresent([NotNullWhen(true)] this string? value) => !string.IsNullOrWhiteSpace(value);
    }
}
