/*
 * Subscription states with gaps between values: 11001, 11003, 11005, 11006.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum SubscriptionStatus
    {
        Live = 11001,
        Trial = 11003,
        Cancel = 11005,
        Expired = 11006
    }
}
