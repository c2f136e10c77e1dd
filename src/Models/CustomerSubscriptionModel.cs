/*
 * Carries a single customer code, which may be null.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CustomerSubscriptionModel
    {
        public string? CustomerCode { get; set; }
    }
}
