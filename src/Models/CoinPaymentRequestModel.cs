/*
 * Has the same shape as the client-portal payment request, except that each item's code is an
 * integer rather than a string. The item list and the remark may be null.
 */
using eTaxGo.Core.Domain.Models.Enums;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class CoinPaymentRequestModel
    {
        public int? FromProduct { get; set; }
        public List<CoinPaymentItem>? ItemCodes { get; set; }
        public string? Remark { get; set; }
    }

    public class CoinPaymentItem
    {
        public int ItemCode { get; set; }
        public decimal Amount { get; set; }
    }
}
