/*
 * Holds an app key, an app secret and a base URL for one integration.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class LazadaSettings
    {
        public string AppKey { get; set; } = default!;
        public string AppSecret { get; set; } = default!;
        public string BaseUrl { get; set; } = default!;
    }
}
