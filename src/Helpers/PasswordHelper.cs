/*
 * Derives a password from taxId per customerType in any case: TXID takes the first 13 characters,
 * NIDN the last 4, and CCPT all of it. Other types, or short or empty input, return empty.
 */
namespace eTaxGo.Core.Domain.Helpers;

public static class PasswordHelper
{
    public static string GeneratePassword(this string taxId, string customerType)
    {
        if (string.IsNullOrEmpty(taxId) || string.IsNullOrEmpty(customerType))
            return string.Empty;

        return customerType.ToUpperInvariant() switch
        {
            "TXID" => taxId.Length < 13 ? string.Empty : taxId[..13],
            "NIDN" => taxId.Length < 4 ? string.Empty : taxId[(taxId.Length - 4)..],
            "CCPT" => taxId,
            _ => string.Empty
        };
    }
}
