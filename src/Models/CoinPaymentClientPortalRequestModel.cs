/*
 * Describes a coin payment request with an optional product, remark and list of items. Each item
 * has a text code and a decimal amount.
 */
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class CoinPaymentClientPortalRequestModel
    {
        public int? FromProduct { get; set; }
        public List<CoinPaymentClientPortalItem>? PaymentItems { get; set; }
        public string? Remark { get; set; }
    }

    public class CoinPaymentClientPortalItem
    {
        public string ItemCode { get; set; }
        public decimal Amount { get; set; }
    }
}
