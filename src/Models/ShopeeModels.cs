/*
 * Defines Newtonsoft.Json contracts for Shopee traffic: a list of order_sn queries, the order
 * detail reply (envelope, order list, orders with items, packages and recipient address), buyer
 * invoice details with person and company address breakdowns, a token refresh request, a generic
 * response envelope and webhook payloads. Each JsonProperty string binds a property to a
 * snake_case key, so renaming the C# property leaves the JSON unchanged, while editing the string
 * changes which key is read or written. In the order, item and package types every numeric or
 * boolean field is nullable, so a key absent from the JSON gives null rather than zero or false.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Holds two identities side by side: the individual fields and the company_* fields, each with a
/// flat address string plus a structured breakdown object.
/// </summary>
public class ShopeeBuyerInvoiceInfoDetail
{
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("email")]
    public string Email { get; set; }

    [JsonProperty("phone_number")]
    public string PhoneNumber { get; set; }

    [JsonProperty("tax_id")]
    public string TaxId { get; set; }

    [JsonProperty("address")]
    public string Address { get; set; }

    [JsonProperty("id_card_address")]
    public string IdCardAddress { get; set; }

    /// <summary>
    /// The person breakdown uses unprefixed keys, unlike CompanyAddressBreakDown, so the two
    /// objects bind to separate classes.
    /// </summary>
    [JsonProperty("address_breakdown")]
    public ShopeeInvoicePersonAddress AddressBreakDown { get; set; }

    [JsonProperty("company_head_office")]
    public string CompanyHeadOffice { get; set; }

    [JsonProperty("company_name")]
    public string CompanyName { get; set; }

    [JsonProperty("company_branch_name")]
    public string CompanyBranchName { get; set; }

    [JsonProperty("company_branch_id")]
    public string CompanyBranchId { get; set; }

    [JsonProperty("company_type")]
    public string CompanyType { get; set; }

    [JsonProperty("company_email")]
    public string CompanyEmail { get; set; }

    [JsonProperty("company_tax_id")]
    public string CompanyTaxId { get; set; }

    [JsonProperty("company_address")]
    public string CompanyAddress { get; set; }

    [JsonProperty("company_address_breakdown")]
    public ShopeeInvoiceCompanyAddress CompanyAddressBreakDown { get; set; }
}

public class ShopeeInvoicePersonAddress
{
    [JsonProperty("region")]
    public string Region { get; set; }

    [JsonProperty("state")]
    public string State { get; set; }

    [JsonProperty("city")]
    public string City { get; set; }

    [JsonProperty("town")]
    public string Town { get; set; }

    [JsonProperty("postcode")]
    public string PostCode { get; set; }

    [JsonProperty("detailed_address")]
    public string DetailedAddress { get; set; }

    [JsonProperty("additional_info")]
    public string AdditionalInfo { get; set; }

    /// <summary>
    /// Full address is a separate string next to its parts; nothing here builds it from them, so
    /// the two can differ.
    /// </summary>
    [JsonProperty("full_address")]
    public string FullAddress { get; set; }
}

/// <summary>
/// Every key here carries the company_ prefix, and this class adds CompanyDistrict, so one class
/// cannot bind both breakdown objects.
/// </summary>
public class ShopeeInvoiceCompanyAddress
{
    [JsonProperty("company_region")]
    public string CompanyRegion { get; set; }

    [JsonProperty("company_state")]
    public string CompanyState { get; set; }

    [JsonProperty("company_city")]
    public string CompanyCity { get; set; }

    [JsonProperty("company_district")]
    public string CompanyDistrict { get; set; }

    [JsonProperty("company_town")]
    public string CompanyTown { get; set; }

    [JsonProperty("company_postcode")]
    public string CompanyPostCode { get; set; }

    [JsonProperty("company_detailed_address")]
    public string CompanyDetailedAddress { get; set; }

    [JsonProperty("company_additional_info")]
    public string CompanyAdditionalInfo { get; set; }

    [JsonProperty("company_full_address")]
    public string CompanyFullAddress { get; set; }
}

/// <summary>
/// Two order numbers A and B serialize as {"queries":[{"order_sn":"A"},{"order_sn":"B"}]}; under
/// default settings a null Queries is written as "queries":null.
/// </summary>
public class ShopeeQuery
{
    [JsonProperty("queries")]
    public List<OrderSnQuery> Queries { get; set; }
}

public class OrderSnQuery
{
    [JsonProperty("order_sn")]
    public string OrderSn { get; set; }
}

/// <summary>
/// Same top-level shape as ShopeeServiceResponse&lt;T1,T2&gt;, but every member names its key
/// explicitly and Response is bound to the order detail type.
/// </summary>
public class ShopeeGetOrderDetail
{
    [JsonProperty("error")]
    public string Error { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("request_id")]
    public string RequestId { get; set; }

    [JsonProperty("response")]
    public ShopeeOrderDetailResponseData Response { get; set; }
}

public class ShopeeOrderDetailResponseData
{
    /// <summary>
    /// With no initializer, a reply lacking order_list leaves OrderList null rather than empty.
    /// </summary>
    [JsonProperty("order_list")]
    public List<ShopeeOrder> OrderList { get; set; }
}

public class ShopeeOrder
{
    [JsonProperty("actual_shipping_fee_confirmed")]
    public bool? ActualShippingFeeConfirmed { get; set; }

    [JsonProperty("buyer_cancel_reason")]
    public string BuyerCancelReason { get; set; }

    [JsonProperty("buyer_cpf_id")]
    public string BuyerCpfId { get; set; }

    [JsonProperty("buyer_user_id")]
    public long? BuyerUserId { get; set; }

    [JsonProperty("buyer_username")]
    public string BuyerUsername { get; set; }

    [JsonProperty("cancel_by")]
    public string CancelBy { get; set; }

    [JsonProperty("cancel_reason")]
    public string CancelReason { get; set; }

    [JsonProperty("cod")]
    public bool? Cod { get; set; }

    /// <summary>
    /// Times are kept as the raw long values received; nothing in these types turns them into
    /// DateTime.
    /// </summary>
    [JsonProperty("create_time")]
    public long? CreateTime { get; set; }

    [JsonProperty("currency")]
    public string Currency { get; set; }

    [JsonProperty("days_to_ship")]
    public int? DaysToShip { get; set; }

    [JsonProperty("dropshipper")]
    public string Dropshipper { get; set; }

    [JsonProperty("dropshipper_phone")]
    public string DropshipperPhone { get; set; }

    /// <summary>
    /// EstimatedShippingFee, ReverseShippingFee and TotalAmount are whole-number long? values,
    /// unlike the decimal? prices on ShopeeOrderItem.
    /// </summary>
    [JsonProperty("estimated_shipping_fee")]
    public long? EstimatedShippingFee { get; set; }

    [JsonProperty("fulfillment_flag")]
    public string FulfillmentFlag { get; set; }

    [JsonProperty("goods_to_declare")]
    public bool? GoodsToDeclare { get; set; }

    /// <summary>
    /// Typed as object, so Newtonsoft stores an incoming JSON object or array here as a JToken
    /// instead of binding it to a class; readers must convert it themselves.
    /// </summary>
    [JsonProperty("invoice_data")]
    public object InvoiceData { get; set; }

    [JsonProperty("item_list")]
    public List<ShopeeOrderItem> ItemList { get; set; }

    [JsonProperty("message_to_seller")]
    public string MessageToSeller { get; set; }

    [JsonProperty("note")]
    public string Note { get; set; }

    [JsonProperty("note_update_time")]
    public long? NoteUpdateTime { get; set; }

    [JsonProperty("order_sn")]
    public string OrderSn { get; set; }

    [JsonProperty("order_status")]
    public string OrderStatus { get; set; }

    /// <summary>
    /// Each package lists its items only by ids and quantity (ShopeePackageItem) instead of
    /// repeating the details held in ItemList.
    /// </summary>
    [JsonProperty("package_list")]
    public List<ShopeePackage> PackageList { get; set; }

    [JsonProperty("pay_time")]
    public long? PayTime { get; set; }

    [JsonProperty("payment_method")]
    public string PaymentMethod { get; set; }

    [JsonProperty("pickup_done_time")]
    public long? PickupDoneTime { get; set; }

    [JsonProperty("recipient_address")]
    public ShopeeRecipientAddress RecipientAddress { get; set; }

    [JsonProperty("region")]
    public string Region { get; set; }

    [JsonProperty("reverse_shipping_fee")]
    public long? ReverseShippingFee { get; set; }

    [JsonProperty("ship_by_date")]
    public long? ShipByDate { get; set; }

    [JsonProperty("shipping_carrier")]
    public string ShippingCarrier { get; set; }

    [JsonProperty("split_up")]
    public bool? SplitUp { get; set; }

    [JsonProperty("total_amount")]
    public long? TotalAmount { get; set; }

    [JsonProperty("update_time")]
    public long? UpdateTime { get; set; }
}

public class ShopeeOrderItem
{
    [JsonProperty("add_on_deal")]
    public bool? AddOnDeal { get; set; }

    [JsonProperty("add_on_deal_id")]
    public long? AddOnDealId { get; set; }

    [JsonProperty("image_info")]
    public ShopeeImageInfo ImageInfo { get; set; }

    [JsonProperty("is_b2c_owned_item")]
    public bool? IsB2cOwnedItem { get; set; }

    [JsonProperty("is_prescription_item")]
    public bool? IsPrescriptionItem { get; set; }

    [JsonProperty("item_id")]
    public long? ItemId { get; set; }

    [JsonProperty("item_name")]
    public string ItemName { get; set; }

    [JsonProperty("item_sku")]
    public string ItemSku { get; set; }

    [JsonProperty("main_item")]
    public bool? MainItem { get; set; }

    /// <summary>
    /// Discounted and original prices are separate fields; nothing here multiplies them by
    /// ModelQuantityPurchased, so line totals are left to callers.
    /// </summary>
    [JsonProperty("model_discounted_price")]
    public decimal? ModelDiscountedPrice { get; set; }

    [JsonProperty("model_id")]
    public long? ModelId { get; set; }

    [JsonProperty("model_name")]
    public string ModelName { get; set; }

    [JsonProperty("model_original_price")]
    public decimal? ModelOriginalPrice { get; set; }

    [JsonProperty("model_quantity_purchased")]
    public int? ModelQuantityPurchased { get; set; }

    [JsonProperty("model_sku")]
    public string ModelSku { get; set; }

    [JsonProperty("order_item_id")]
    public long? OrderItemId { get; set; }

    /// <summary>
    /// Read as a JSON array of strings here but as a single string on ShopeePackageItem; a value of
    /// the other shape makes Newtonsoft throw while reading that property.
    /// </summary>
    [JsonProperty("product_location_id")]
    public List<string> ProductLocationId { get; set; }

    [JsonProperty("promotion_group_id")]
    public long? PromotionGroupId { get; set; }

    [JsonProperty("promotion_id")]
    public long? PromotionId { get; set; }

    [JsonProperty("promotion_type")]
    public string PromotionType { get; set; }

    [JsonProperty("weight")]
    public decimal? Weight { get; set; }

    [JsonProperty("wholesale")]
    public bool? Wholesale { get; set; }
}

public class ShopeeImageInfo
{
    [JsonProperty("image_url")]
    public string ImageUrl { get; set; }
}

/// <summary>
/// The string? annotations here do not change how Newtonsoft reads the values; absent keys still
/// give null exactly as in the unannotated classes.
/// </summary>
public class ShopeePackage
{
    [JsonProperty("group_shipment_id")]
    public string? GroupShipmentId { get; set; }

    [JsonProperty("item_list")]
    public List<ShopeePackageItem>? ItemList { get; set; }

    [JsonProperty("logistics_status")]
    public string? LogisticsStatus { get; set; }

    [JsonProperty("package_number")]
    public string? PackageNumber { get; set; }

    [JsonProperty("parcel_chargeable_weight_gram")]
    public int? ParcelChargeableWeightGram { get; set; }

    [JsonProperty("shipping_carrier")]
    public string? ShippingCarrier { get; set; }

    [JsonProperty("logistics_channel_id")]
    public long? LogisticsChannelId { get; set; }

    [JsonProperty("allow_self_design_awb")]
    public bool? AllowSelfDesignAwb { get; set; }

    [JsonProperty("sorting_group")]
    public string? SortingGroup { get; set; }
}

public class ShopeePackageItem
{
    [JsonProperty("item_id")]
    public long? ItemId { get; set; }

    [JsonProperty("model_id")]
    public long? ModelId { get; set; }

    [JsonProperty("model_quantity")]
    public int? ModelQuantity { get; set; }

    [JsonProperty("order_item_id")]
    public long? OrderItemId { get; set; }

    [JsonProperty("product_location_id")]
    public string? ProductLocationId { get; set; }

    [JsonProperty("promotion_group_id")]
    public long? PromotionGroupId { get; set; }
}

/// <summary>
/// Uses district and zipcode keys, not the postcode layout of the invoice breakdowns, so it has its
/// own class.
/// </summary>
public class ShopeeRecipientAddress
{
    [JsonProperty("city")]
    public string City { get; set; }

    [JsonProperty("district")]
    public string District { get; set; }

    [JsonProperty("full_address")]
    public string FullAddress { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("phone")]
    public string Phone { get; set; }

    [JsonProperty("region")]
    public string Region { get; set; }

    [JsonProperty("state")]
    public string State { get; set; }

    [JsonProperty("town")]
    public string Town { get; set; }

    [JsonProperty("zipcode")]
    public string Zipcode { get; set; }
}

/// <summary>
/// ShopId and PartnerId are non-nullable, so an unset value is written as 0 rather than left out.
/// </summary>
public class ShopeeRefreshTokenRequest
{
    [JsonProperty("shop_id")]
    public long ShopId { get; set; }

    [JsonProperty("partner_id")]
    public long PartnerId { get; set; }

    [JsonProperty("refresh_token")]
    public string RefreshToken { get; set; }
}

/// <summary>
/// Shorthand for ShopeeServiceResponse&lt;object, object&gt;: Response and Warning stay untyped
/// JSON for calls whose body is not bound to a class.
/// </summary>
public class ShopeeServiceResponse : ShopeeServiceResponse<object>
{
}

/// <summary>
/// Fixes only the warning type to object, so Response binds to T while Warning stays untyped.
/// </summary>
public class ShopeeServiceResponse<T> : ShopeeServiceResponse<T, object>
{
}
/// <summary>
/// Only RequestId has a JsonProperty; Error, Message, Response and Warning bind through
/// Newtonsoft's case-insensitive name matching when reading keys such as error, and are written in
/// PascalCase when serialized without a naming resolver.
/// </summary>
public class ShopeeServiceResponse<T1, T2>
{
    public string? Error { get; set; }
    public string? Message { get; set; }

    [JsonProperty("request_id")]
    public string RequestId { get; set; }
    public T1? Response { get; set; }
    public T2? Warning { get; set; }
}

/// <summary>
/// The payload class is picked by the type argument, e.g.
/// ShopeeWebhookBase&lt;ShopeeWebhookData&gt; binds data to the class below.
/// </summary>
public class ShopeeWebhookBase<T>
{
    /// <summary>
    /// Data of the webhook payload. Contains order info, package info, etc
    /// </summary>
    [JsonProperty("data")]
    public T Data { get; set; }

    /// <summary>
    /// Shop id of the webhook belongs to
    /// </summary>
    [JsonProperty("shop_id")]
    public long ShopId { get; set; }

    /// <summary>
    /// Webhook type, with a stable numeric code
    /// </summary>
    [JsonProperty("code")]
    public int Code { get; set; }

    /// <summary>
    /// Webhook push timestamp
    /// </summary>
    [JsonProperty("timestamp")]
    public long Timestamp { get; set; }
}

public class ShopeeWebhookData
{
    /// <summary>
    /// Mapped from ordersn with no underscore, unlike the order_sn key used by OrderSnQuery and
    /// ShopeeOrder.
    /// </summary>
    [JsonProperty("ordersn")]
    public string OrderId { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("completed_scenario")]
    public string CompletedScenario { get; set; }

    /// <summary>
    /// A string here, while ShopeeOrder.UpdateTime is long?; Newtonsoft turns a JSON number into
    /// its text for a string property.
    /// </summary>
    [JsonProperty("update_time")]
    public string UpdateTime { get; set; }

    [JsonProperty("package_number")]
    public string PackageNumber { get; set; }

    [JsonProperty("tracking_no")]
    public string TrackingNumber { get; set; }

    [JsonProperty("forder_id")]
    public string ForderId { get; set; }
}
