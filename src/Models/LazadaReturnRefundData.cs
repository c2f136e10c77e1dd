/*
 * Maps one reverse-order status record from snake_case JSON keys onto properties through
 * Newtonsoft.Json JsonProperty names. StatusUpdateTime is kept as a raw long and is not converted
 * to a DateTime.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class LazadaReturnRefundData
{
    [JsonProperty("order_status")]
    public string OrderStatus { get; set; }
    
    [JsonProperty("reverse_order_id")]
    public string ReverseOrderId { get; set; }

    [JsonProperty("reverse_order_line_id")]
    public string ReverseOrderLineId { get; set; }

    [JsonProperty("status_update_time")]
    public long StatusUpdateTime { get; set; }

    [JsonProperty("trade_order_id")]
    public string TradeOrderId { get; set; }

    [JsonProperty("trade_order_line_id")]
    public string TradeOrderLineId { get; set; }
}
