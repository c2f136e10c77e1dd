/*
 * Covers the Lazada integration. It checks a webhook body against the signature from its header
 * and loads integration settings per seller. With an access token it reads orders, order items,
 * transaction details and seller vouchers, and it can refresh that token.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ILazadaService
    {
        bool VerifyWebhookSignature(string requestBody, string signatureFromHeader);
        Task<IntegrationSettingViewModel> GetLazadaIntegrationSettingAsync(string sellerId);

        Task<LazadaOrder> GetOrder(string orderId, string sellerId, string accessToken);
        Task<List<LazadaOrderItem>> GetOrderItems(string orderId, string sellerId, string accessToken);
        Task<List<LazadaTransactionDetail>> GetTransacitonDetails(string orderId, string accessToken);
        /// <summary>
        /// Paging defaults to page 1 with 10 items when omitted.
        /// </summary>
        Task<LazadaSellerVoucherListData> GetSellerVoucherList(string accessToken, string voucherType, int pageNumber = 1, int pageSize = 10);
        /// <summary>
        /// tryCount starts at 0 and maxTryCount at 3 for callers that omit them.
        /// </summary>
        Task<LazadaAccessTokenResponse> RefreshAccessTokenAsync(string refreshToken, IntegrationDetailSettingDto detailSetting, int tryCount = 0, int maxTryCount = 3);
    }
}
