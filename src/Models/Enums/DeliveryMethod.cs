/*
 * Delivery method codes 0 to 2; None is 0, so it is the default.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum DeliveryMethod
    {
        None = 0,
        E = 1,
        S = 2
    }
}
