/*
 * Integration module codes as five-digit strings; the two invoice-request modules are 18001 and
 * 18002.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class IntegrationModule
    {
        public const string LineInvoiceRequest = "18001";
        public const string ShopeeEtaxGoInvoiceRequest = "18002";
        public const string WebHookModule = "15000";
    }
}
