/*
 * Models the input for PDF document generation. PdfGenModel bundles a theme colour, a type code, a
 * header with issuing company details and buyer/seller blocks, and a content block holding the
 * order, its line items and its totals. Content derives the net amount, the pre-VAT subtotal and
 * the discounted subtotal from its stored totals on every read. Many decimal members carry
 * Newtonsoft DefaultValueHandling.Ignore, so a zero amount is left out of the JSON instead of
 * being written as 0. PhrasePdfMake holds phrase tables keyed by language.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Header and Content are not initialized here, so a newly constructed instance has both null until
/// they are assigned or deserialized.
/// </summary>
public class PdfGenModel
{
    public string ThemeColor { get; set; }
    public string TypeCode { get; set; }
    public PdfGenModelHeader Header { get; set; }
    public PdfGenModelContent Content { get; set; }
}


/// <summary>
/// Every member is a string, including DateCreated, so any date formatting must be done before
/// assignment. Buyer and Seller use the same shape as the pair on Content.
/// </summary>
public class PdfGenModelHeader
{
    public string LogoUrl { get; set; }
    public string CompanyTaxId { get; set; }
    public string CompanyName { get; set; }
    public string CompanyAddress { get; set; }
    public string CompanyTel { get; set; }
    public string CompanyMobile { get; set; }
    public string CompanyFax { get; set; }
    public string OrderNo { get; set; }
    public string DateCreated { get; set; }
    public PdfGenModelBuyerSeller Buyer { get; set; }
    public PdfGenModelBuyerSeller Seller { get; set; }
}

/// <summary>
/// Flat copy of a user record. Permissions, Preferences and AllAppRoleIds are typed as object, so
/// when Newtonsoft.Json fills them their elements arrive as JToken values (JObject, JArray, JValue)
/// and must be cast or converted before use.
/// </summary>
public class PdfGenModelOwner
{
    public string UserId { get; set; }
    public string Username { get; set; }
    public int CompanyId { get; set; }
    public string CompanyName { get; set; }
    public int TeamId { get; set; }
    public string TeamName { get; set; }
    public string StaffCode { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string FullName { get; set; }
    public string FirstNameEn { get; set; }
    public string LastNameEn { get; set; }
    public string FullNameEn { get; set; }
    public string Position { get; set; }
    public string PositionName { get; set; }
    public string PositionNameEn { get; set; }
    public string Email { get; set; }
    public string PhoneNumber { get; set; }
    public string OrgString { get; set; }
    public int OrgLevel { get; set; }
    public bool IsActive { get; set; }
    public string CreatedByUserId { get; set; }
    public DateTime DateCreated { get; set; }
    public string ModifiedByUserId { get; set; }
    public DateTime DateModified { get; set; }
    public string Role { get; set; }
    public string RoleId { get; set; }
    public bool IsAgreementPdpa { get; set; }
    public DateTime DateAgreementPdpa { get; set; }
    public long EmailSubscription { get; set; }
    public string IdentityUserId { get; set; }
    public string UniqueName { get; set; }
    public long InAppSubscription { get; set; }
    public bool UseNewFlow { get; set; }
    public int UserType { get; set; }
    public int PlatformId { get; set; }
    public bool IsActiveEmpeo { get; set; }
    public int RefCompanyId { get; set; }
    public long RefClientId { get; set; }
    public long EmailSupscriptionFlag { get; set; }
    public long InAppSupscriptionFlag { get; set; }
    public string PictureUrl { get; set; }
    public List<object> Permissions { get; set; }
    public Dictionary<string, object> Preferences { get; set; }
    public List<object> AllAppRoleIds { get; set; }
}

/// <summary>
/// OrderId is a long here, while PdfGenModelOrderDetail stores OrderId as a string, so comparing
/// the two requires a conversion. DateOrder, DateExpire, DateShipment, DateSend and DateCreated are
/// plain strings, whereas DateModified and DateApproved are nullable DateTime values.
/// </summary>
public class PdfGenModelContent
{
	public long OrderId { get; set; }
    public int OrderType { get; set; }
    public long? RefOrderId { get; set; }
    public string OrderNo { get; set; }
    public string Subject { get; set; }
    public int StatusId { get; set; }
    public int CreditTerm { get; set; }
    public long CustomerId { get; set; }
    public string CustomerName { get; set; }
    public string CustomerNameEn { get; set; }
    public int? ContactId { get; set; }
    public string ContactName { get; set; }

	/// <summary>
	/// When this is 0, Newtonsoft omits the key from the output JSON, so any reader must treat a
	/// missing key as zero. The same rule applies to every decimal marked this way below.
	/// </summary>
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal Discount { get; set; }
	
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal DiscountPercentage { get; set; }
    public bool IsDiscountPercentage { get; set; }
    public string DiscountNote { get; set; }
	
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal GrandTotal { get; set; }
    public string CurrencyCode { get; set; }
    public int VatType { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal Vat { get; set; }
    public bool IsIncludeVat { get; set; }
    /// <summary>
    /// Unlike Vat, this is nullable; a null value makes SubTotalBeforeVat come out as 0.
    /// </summary>
    public decimal? TotalVat { get; set; }  // Total value of VAT ONLY
    public int? RemarkTemplateId { get; set;}
    public string Note { get; set; }
    public int Version { get; set; }
    public long? DealId { get; set; }
    public string DateOrder { get; set; }
    public string DateExpire { get; set; }
    public string DateShipment { get; set; }
    public string DateSend { get; set; }
    public string ShipToAddress { get; set; }
    public string ShipToAddressName { get; set; }
    public int? ShipToAddressType { get; set; }
    public string ShipToSecondaryAddress { get; set; }
    public string CreatedByUserId { get; set; }
	public string DateCreated { get; set; }
	public string PaymentTermDescription { get; set; }
	public string WaitingApproveByUserId { get; set; }
	public string WaitingApproveByRoleId { get; set; }
	public string ApprovedByUserId { get; set; }
	public string ModifiedByUserId { get; set; }
	public DateTime? DateModified { get; set; }
	public DateTime? DateApproved { get; set; }
	public string PrivateNote { get; set; }
	public bool? IsShowContact { get; set; }
    public string RefNo { get; set; }
    public decimal RefAmount { get; set; }
    public decimal RefDifference { get; set; }
    public List<PdfGenModelOrderDetail> OrderDetails { get; set; }
    public string StatusName { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal SubTotal { get; set; }

    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public decimal TotalWht { get; set; }
    public PdfGenModelContact Contact { get; set; }
    public PdfGenModelBuyerSeller Buyer { get; set; }
	public PdfGenModelBuyerSeller Seller { get; set; }
    public string ThaiBahtText { get; set; }
    public string EnglishBahtText { get; set; }
    
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal TaxBasisTotal { get; set; }

    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public decimal NetToPay
    {
        // Computed on every read as GrandTotal minus TotalWht, for example 1070.00 − 30.00 =
        // 1040.00. It has no setter, so Newtonsoft writes it but skips it when reading JSON back,
        // and a result of exactly 0 is omitted.
        get { return this.GrandTotal - this.TotalWht; }
    }
    
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public decimal SubTotalBeforeVat
    {
        // Because TotalVat is nullable, the subtraction yields a decimal?; a null TotalVat gives
        // null, GetValueOrDefault turns that into 0, and the property is then omitted from the
        // JSON. Otherwise the result is rounded to 2 places with halves away from zero, for
        // example 1070.00 − 70.005 = 999.995 becomes 1000.00.
        get { return Math.Round((this.GrandTotal - this.TotalVat).GetValueOrDefault(), 2, MidpointRounding.AwayFromZero); }
    }
    
    public string RecipientName { get; set; }
    public string Reason { get; set; }
    public string ReasonCode { get; set; }
    
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public decimal SubTotalWithDiscount
    {
        // Unrounded SubTotal minus the flat Discount amount, for example 500 − 50 = 450.
        // DiscountPercentage is not applied here even when IsDiscountPercentage is true, and when
        // SubTotal equals Discount the resulting 0 is omitted from the JSON.
        get { return this.SubTotal - this.Discount; }
    }

    public PdfGenModelCustomerDto CustomerDetail { get; set; }
    
    /// <summary>
    /// Starts OrderDetails as an empty list so callers can add lines without a null check. A
    /// payload that omits the key keeps this empty list.
    /// </summary>
    public PdfGenModelContent()
    {
        this.OrderDetails = new List<PdfGenModelOrderDetail>();
    }
}

/// <summary>
/// Line item whose OrderDetailId and OrderId are strings. Qty, Price, Discount, DiscountPercentage,
/// TotalPrice and SubTotal are dropped from the JSON when 0, so a free line with Price 0 appears
/// without a price key. The nullable VAT and WHT values are written as null when unset.
/// </summary>
public class PdfGenModelOrderDetail
{
	public string OrderDetailId { get; set; }
	public string OrderId { get; set; }
	public long? ItemId { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal Qty { get; set; }
    public int UnitId { get; set; }
    public string UnitName { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal Price { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal Discount { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal DiscountPercentage { get; set; }
	public bool IsDiscountPercentage { get; set; }
	public decimal? VatTaxRate { get; set; }
	public decimal? VatTaxValue { get; set; }
	public int? WhtTaxId { get; set; }
	public decimal? WhtTaxValue { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal TotalPrice { get; set; }
    public string PartCode { get; set; }
    public string ItemName { get; set; }
	public string Note { get; set; }
	/// <summary>
	/// Non-nullable, so an unset value serializes as DateTime.MinValue rather than null.
	/// </summary>
	public DateTime DateCreated { get; set; }
    public int Seq { get; set; }
    public string PartName { get; set; }
    public string PartUrl { get; set; }

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
	public decimal SubTotal { get; set; }
}

/// <summary>
/// Cost, Price, Weight and SalePrice are double rather than decimal, unlike the order classes, so
/// copying amounts into PdfGenModelOrderDetail needs an explicit conversion and can carry binary
/// rounding error. Qty and the stock counts are int.
/// </summary>
public class PdfGenModelPart
{
    public int PartId { get; set; }
    public int PartTypeId { get; set; }
    public int ProductType { get; set; }
    public string PartCode { get; set; }
    public int ProductCode { get; set; }
    public string PartName { get; set; }
    public int Qty { get; set; }
    public double Cost { get; set; }
    public double Price { get; set; }
    public double Weight { get; set; }
    public int WeightUnitId { get; set; }
    public int CompanyId { get; set; }
    public int UnitId { get; set; }
    public string Unit { get; set; }
    public bool IsForSales { get; set; }
    public bool IsForInventory { get; set; }
    public bool IsForPurchase { get; set; }
    public bool IsActive { get; set; }
    public DateTime DateCreated { get; set; }
    public string CreatedByUserId { get; set; }
    public DateTime DateModified { get; set; }
    public string ModifiedByUserId { get; set; }
    public PdfGenModelAttachment Attachment { get; set; }
    public List<object> ItemUnits { get; set; }
    public List<object> ProductBundleItems { get; set; }
    public List<object> UnitConversions { get; set; }
    public List<object> Attachments { get; set; }
    public List<object> ProductSKU { get; set; }
    public List<object> ProductValues { get; set; }
    public List<object> BundleItems { get; set; }
    public bool IsUseWarranty { get; set; }
    public int CountTimeWarranty { get; set; }
    public string CountTimeUnit { get; set; }
    public int LowStockAlert { get; set; }
    public int AllocatedQty { get; set; }
    public int AvailableQty { get; set; }
    public double SalePrice { get; set; }
}

/// <summary>
/// FileSize is an int, so it holds sizes only up to int.MaxValue.
/// </summary>
public class PdfGenModelAttachment
{
    public int AttachmentId { get; set; }
    public int RefId { get; set; }
    public int Type { get; set; }
    public string Filename { get; set; }
    public string Extension { get; set; }
    public int FileSize { get; set; }
    public bool IsActive { get; set; }
    public string CreatedByUserId { get; set; }
    public DateTime DateCreated { get; set; }
    public string ResourceUrl { get; set; }
    public int CompanyId { get; set; }
    public string Data { get; set; }
    public string Url { get; set; }
    public string UrlResponseUpload { get; set; }
    public string Thumbnail { get; set; }
    public int Seq { get; set; }
    public bool IsCover { get; set; }
}

/// <summary>
/// ContactId and CustomerId are long here, while PdfGenModelContent.ContactId is int?, so copying
/// between them needs a cast.
/// </summary>
public class PdfGenModelContact
{
    public long ContactId { get; set; }
    public long CustomerId { get; set; }
    public string ContactName { get; set; }
    public string ContactNameEn { get; set; }
    public string Nickname { get; set; }
    public string Position { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public string Mobile { get; set; }
    public string Notes { get; set; }
    public bool IsActive { get; set; }
    public string CreatedByUserId { get; set; }
    public DateTime? DateCreated { get; set; }
    public string ModifiedByUserId { get; set; }
    public DateTime? DateModified { get; set; }
    public int TeamId { get; set; }
    public bool HasPicture { get; set; }
    public DateTime? BirthDate { get; set; }
}

public class PdfGenModelBuyerSeller
{
    public string Name { get; set; }
    public string CompanyName { get; set; }
    public string Address { get; set; }
    public string TaxId { get; set; }
    public string PictureLogo { get; set; }
}

/// <summary>
/// Customer record attached to content as CustomerDetail. Nullable members such as ReferenceId,
/// Type, CreditTerm and Latitude can be unset, while the non-nullable DateCreated and DateModified
/// default to DateTime.MinValue. CreditTerm here is int?, whereas PdfGenModelContent.CreditTerm is
/// int.
/// </summary>
public class PdfGenModelCustomerDto
{
    public long CustomerId { get; set; }
    public int CompanyId { get; set; }
    public long? ReferenceId { get; set; }
    public string CustomerCode { get; set; }
    public string CustomerName { get; set; }
    public string CustomerNameEn { get; set; }
    public int? Type { get; set; }
    public int CustomerType { get; set; }
    public string TaxId { get; set; }
    public string Branch { get; set; }
    public string AddressPart1 { get; set; }
    public string AddressPart2 { get; set; }
    public string Province { get; set; }
    public string ZipCode { get; set; }
    public string Phone { get; set; }
    public string Mobile { get; set; }
    public string Fax { get; set; }
    public string Notes { get; set; }
    public bool IsActive { get; set; }
    public DateTime? DateChangeToCustomer { get; set; }
    public string CreatedByUserId { get; set; }
    public DateTime DateCreated { get; set; }
    public string ModifiedByUserId { get; set; }
    public DateTime DateModified { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public string Location { get; set; }
    public string LocationName { get; set; }
    public string PlaceId { get; set; }
    public int? CustomerGroupId { get; set; }
    public int? LeadStatus { get; set; }
    public bool HasPicture { get; set; }
    public string Email { get; set; }
    public string CompanyName { get; set; }
    public string SocialAccount { get; set; }
    public int? SourceOfLead { get; set; }
    public DateTime? DateMerged { get; set; }
    public string MergeDetails { get; set; }
    public int? CreditTerm { get; set; }
    public long? ClassificationId { get; set; }
    public int CustomerStateId { get; set; }
    public bool HasOwner { get; set; }
    public string CrispId { get; set; }
    public decimal? CreditLimit { get; set; }
    public DateTime? DateAcquired { get; set; }
    public string UniqueName { get; set; }
    public string CustomDatas { get; set; }
    public bool IsVerifiedByRd { get; set; }
    public int? UnqualifiedReasonId { get; set; }
    public string UnqualifiedReason { get; set; }
}

/// <summary>
/// The JSON objects "en" and "th" map to the English and Thai dictionaries. Both start null, and
/// indexing by a key that is not present throws KeyNotFoundException, so TryGetValue is the lookup
/// that tolerates a missing phrase.
/// </summary>
public class PhrasePdfMake
{
    [JsonProperty("en")]
    public Dictionary<string, string> English { get; set; }

    [JsonProperty("th")]
    public Dictionary<string, string> Thai { get; set; }
}
