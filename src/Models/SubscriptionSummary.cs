/*
 * Carries a subscription snapshot: SubscriptionSummary holds plan, billing and expiry dates, seat
 * and user counts, invoice flags and referral data, and nests one SubscriptionItemDto and one
 * CurrentEtaxTransactionModel. The classes only hold values and compute nothing from one another.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models;

public class SubscriptionSummary
{
    public string? PlanName { get; set; }
    public string? RefPlanCode { get; set; }
    public int? Status { get; set; }
    public DateTime? DateLastBilling { get; set; }
    public DateTime? DateNextBilling { get; set; }
    public DateTime? DateTrialExpire { get; set; }
    public DateTime? DateExpired { get; set; }
    /// <summary>
    /// DayRemaining and DayRemainingInvoice are stored counts, not worked out from the dates here,
    /// so they keep their values if DateExpired or DateNextBilling change later.
    /// </summary>
    public int? DayRemaining { get; set; }
    public int? ClientId { get; set; }
    public Guid? TenantId { get; set; }
    public long? SubscriptionId { get; set; }
    public string? FullName { get; set; }
    public string? BillingType { get; set; }
    public decimal? TotalAmount { get; set; }
    public bool HasFutureSubscription { get; set; }
    public int? Seat { get; set; }
    public int? RealSeat { get; set; }
    public int? PaymentGateway { get; set; }

    /// <summary>
    /// Null when no item is attached to the summary.
    /// </summary>
    public SubscriptionItemDto? SubscriptionItem { get; set; }

    public bool IsPaidMainPlan { get; set; }

    public int? PlanPriceVolumeId { get; set; }

    public int? ActiveUser { get; set; }

    public int? LimitUser { get; set; }

    public int? PlanGroupSeq { get; set; }

    public string? PlanGroupName { get; set; }

    public DateTime? DateLastUpdated { get; set; }

    public string? CustomerCode { get; set; }

    public string? UniqueName { get; set; }

    public bool IsExtend { get; set; }

    public bool HasSentInvoice { get; set; }

    public bool HasInvoiceToPay { get; set; }

    public int? DayRemainingInvoice { get; set; }

    public string? TrialShortDescription { get; set; }

    public bool IsRenew { get; set; }

    public string? InvitationCode { get; set; }

    public string? ReferralUrl { get; set; }

    public string? ReferralCode { get; set; }

    public bool IsInactive { get; set; }

    public bool HasFreeFuture { get; set; }
    public bool HasEffectiveNewPackage { get; set; }
    public DateTime? LastEffectiveDate { get; set; }
    public DateTime? BillingCycleEndDate { get; set; }
    public int? FreeSeat { get; set; }
    /// <summary>
    /// Declared non-nullable but never initialized, so it is null until assigned and reading
    /// Transaction.TransactionBalance before then throws.
    /// </summary>
    public CurrentEtaxTransactionModel Transaction { get; set; }
}

/// <summary>
/// Plain int counters with no checks; zero is both the default and a real value, so an unset
/// instance looks like an empty balance.
/// </summary>
public class CurrentEtaxTransactionModel
{
    public int TransactionBalance { get; set; }
    public int TransactionLimit { get; set; }
    public int CoinPerTrans { get; set; }
    public int CoinPerSms { get; set; }
}

/// <summary>
/// Vat, VatAmount, UnitPrice, Amount and TotalAmount are separate stored decimals next to the
/// IsIncludeVat flag; none is derived from the others here.
/// </summary>
public class SubscriptionItemDto
{
    public long SubscriptionId { get; set; }
    public long SubscriptionItemId { get; set; }
    public string? ItemNumber { get; set; }
    public int PlanId { get; set; }
    public int Qty { get; set; }
    public decimal Discount { get; set; }
    public bool IsIncludeVat { get; set; }
    public decimal Vat { get; set; }
    public decimal VatAmount { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal UnitPrice { get; set; }
    public decimal? PricePerSeat { get; set; }
    public decimal Amount { get; set; }
    public PlanDto Plan { get; set; }
    public bool? IsActive { get; set; }
    public bool IsOnetimePaid { get; set; }
    public string PlanName { get; set; }
    public int? StartQty { get; set; }
    public int? EndQty { get; set; }
    public DateTime? DateCreated { get; set; }
    public decimal DiffVatAmount { get; set; }
    public decimal DiffTotalAmount { get; set; }
    public int DiscountQty { get; set; }
    public int? Seq { get; set; }
    public long? InvoiceId { get; set; }
    public bool? IsWaitingDelete { get; set; }
    public bool IsUseRealQty { get; set; }
    /// <summary>
    /// Has no initializer, so it is null rather than empty unless set.
    /// </summary>
    public List<PlanCodeWithPriceDto> AddOns { get; set; }
    public DateTime? DateExpire { get; set; }
    public long? ParentId { get; set; }
    public bool IsDowngrade { get; set; }
    public long? CouponId { get; set; }
    public decimal? MinimumPrice { get; set; }
    public decimal PaidPrice { get; set; }
}
