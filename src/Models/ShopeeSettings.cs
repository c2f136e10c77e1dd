/*
 * Holds integration settings: a push partner key, a webhook URL, an API URL, a partner id and a
 * partner key, all as strings.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class ShopeeSettings
    {
        public string PushPartnerKey { get; set; } = default!;
        public string WebhookUrl { get; set; } = default!;
        public string ApiUrl { get; set; } = default!;
        public string PartnerId { get; set; } = default!;
        public string PartnerKey { get; set; } = default!;
    }
}
