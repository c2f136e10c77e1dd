/*
 * Response carrying an error, a message, a request id and a list of per-order invoice entries,
 * read by Newtonsoft.Json from snake_case keys. Each ShopeeBuyerInvoiceInfo has its own error
 * string and is_requested flag, so an individual entry can report an error regardless of the
 * response-level Error.
 */
using eTaxGo.Domain.Core.ViewModels;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class ShopeeGetBuyerInvoiceInfo
{
    [JsonProperty("error")]
    public string Error { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("request_id")]
    public string RequestId { get; set; }

    [JsonProperty("invoice_info_list")]
    public List<ShopeeBuyerInvoiceInfo> InvoiceInfoList { get; set; }
}

public class ShopeeBuyerInvoiceInfo
{
    [JsonProperty("order_sn")]
    public string OrderSn { get; set; }

    [JsonProperty("invoice_type")]
    public string InvoiceType { get; set; }

    [JsonProperty("invoice_detail")]
    public ShopeeBuyerInvoiceInfoDetail InvoiceDetail { get; set; }

    [JsonProperty("error")]
    public string Error { get; set; }

    /// <summary>
    /// If is_requested is missing from the JSON, this reads as false.
    /// </summary>
    [JsonProperty("is_requested")]
    public bool IsRequested { get; set; }
}
