/*
 * Describes a subscription as a plan reference, a transaction balance with coin rates per
 * transaction and per SMS, a list of add-ons, a numeric status, and a start and end date. The
 * plan, transaction and add-on parts are nullable, so readers must check them before use.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class CurrentSubscriptionModel
    {
        public CurrentSubscriptionItemModel? SubscriptionItem { get; set; }
        public CurrentTransactionBalanceModel? Transaction { get; set; }
        public List<AddonSubscriptionModel>? AddonInSubscription { get; set; }
        public int Status { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class CurrentSubscriptionItemModel
    {
        /// <summary>
        /// Plan is declared non-nullable but has no default, so it is null until set.
        /// </summary>
        public CurrentSubscriptionItemPlanModel Plan { get; set; }
    }

    public class CurrentSubscriptionItemPlanModel
    {
        public int PlanId { get; set; }
        public string? PlanCode { get; set; }
    }

    public class CurrentTransactionBalanceModel
    {
        /// <summary>
        /// The balance and limit are whole-number counts, while the two coin rates below are
        /// decimals.
        /// </summary>
        public int TransactionBalance { get; set; }
        public int TransactionLimit { get; set; }
        public decimal CoinPerTrans { get; set; }
        public decimal CoinPerSms { get; set; }
    }

    public class AddonSubscriptionModel
    {
        public string PlanCode { get; set; } = default!;
        public string PlanGroupCode { get; set; } = default!;
        public string PlanName { get; set; } = default!;
        /// <summary>
        /// IsQty and Qty are stored independently, and nothing here links the flag to the count.
        /// </summary>
        public bool IsQty { get; set; }
        public int Qty { get; set; }
    }
}
