/*
 * Holds two endpoints and a key used by the URL shortening settings.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class SolrabexShortenUrl
    {
        public string GeneraterEndpoint { get; set; } = null!;
        public string Key { get; set; } = null!;
        public string ShortenUrlEndpoint { get; set; } = null!;
    }
}
