/*
 * Plain data holder for a client's subscription summary: plan, billing dates and days remaining,
 * billing type, transaction balance and active flag, with no logic.
 */
using System;

namespace eTaxGo.Core.Domain.Models;

public class ClientSubscriptionResponseDto
{
    public string? PlanName { get; set; }
    public string? CustomerCode { get; set; }
    public DateTime? DateLastBilling { get; set; }
    public DateTime? BillingCycleEndDate { get; set; }
    public int? DayRemaining { get; set; }
    public string? BillingType { get; set; }
    public long? SubscriptionId { get; set; }
    public int TransactionBalance { get; set; }
    public bool IsActive { get; set; }
}
