/*
 * Plain data describing a plan: names and descriptions paired with EN versions, product link, plan
 * codes, quantity range, price, billing schedule, limits, coin prices and flags. It holds values
 * only; no property is derived from another.
 */
using System;

namespace eTaxGo.Core.Domain.Models;

public class PlanDto
{
    public int PlanId { get; set; }
    public string? PlanName { get; set; }
    public string? PlanNameEN { get; set; }
    public string? PlanShortDescription { get; set; }
    public string? PlanShortDescriptionEN { get; set; }
    public string? PlanDescriptionEN { get; set; }
    public int ProductId { get; set; }
    public string? ItemNumber { get; set; }
    public string? ProductName { get; set; }
    public string? PlanCode { get; set; }
    public string? RefPlanCode { get; set; }
    public int UnitId { get; set; }
    public int AddonType { get; set; }
    public int PricingScheme { get; set; }
    /// <summary>
    /// Nullable, so either end of the quantity range may be left unset.
    /// </summary>
    public int? StartQty { get; set; }
    public int? EndQty { get; set; }
    public decimal Price { get; set; }
    public int BillEvery { get; set; }
    public int BillingInterval { get; set; }
    public int BillingCycle { get; set; }
    public string? PlanDescription { get; set; }
    public int PlanType { get; set; }
    public string? AssociatePlans { get; set; }
    public int FreeTrial { get; set; }
    public bool IsActive { get; set; }
    public bool IsDelete { get; set; }
    public int? PlanGroupId { get; set; }
    public bool IsFree { get; set; }
    /// <summary>
    /// Nullable unlike the other flags, so unset is distinct from false.
    /// </summary>
    public bool? IsPostPay { get; set; }
    public string? KeyDescription { get; set; }
    public int Type { get; set; }
    public bool HasAddon { get; set; }
    public int TransactionLimit { get; set; }
    public int? PlanDescriptionType { get; set; }
    public bool IsUltimate { get; set; }
    /// <summary>
    /// Both coin prices are nullable, so a plan may carry no coin price for SMS or transactions.
    /// </summary>
    public decimal? CoinPriceSms { get; set; }
    public decimal? CoinPriceTransaction { get; set; }
    public int BillEveryMonth { get; set; }
    public bool HasIntegrationAddon { get; set; }
    public bool IsQty { get; set; }
}
