/*
 * Pairs a token string with an optional company token that may be null.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.Models
{
    public class CachedToken
    {
        public string Token { get; set; }
        public string? CompanyToken { get; set; }
    }
}
