/*
 * Reports whether a coin calculation succeeded, together with a payment request.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CoinCalculateModel
    {
        public bool IsSuccess { get; set; }
        public CoinPaymentRequestModel RequestModel { get; set; } = default!;
    }
}
