/*
 * Records a coin amount for a client, optionally tied to an invoice.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CoinBalanceModel
    {
        public long ClientId { get; set; }
        public decimal Amount { get; set; }
        public long? InvoiceId { get; set; }
    }
}
