/*
 * Covers the Shopee integration. It verifies an incoming HTTP request's signature against its
 * payload and loads integration settings by shop id. It also reads order details and buyer invoice
 * info for a list of order ids.
 */
using Microsoft.AspNetCore.Http;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IShopeeService
    {
        bool VerifySignature(HttpRequest request, string payload);
        Task<ShopeeGetOrderDetail> GetOrderDetailAsync(List<string> orderIds, string accessToken, long shopId, IntegrationSettingViewModel setting);
        Task<IntegrationSettingViewModel> GetShopeeIntegrationSettingAsync(long shopId);
        Task<ShopeeGetBuyerInvoiceInfo> GetBuyerInvoiceInfo(List<string> orderIds, string accessToken, long shopId, IntegrationSettingViewModel setting);
    }
}
