/*
 * Order status strings in upper case; == comparison is case-sensitive.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class OrderStatus
    {
        public const string Completed = "COMPLETED";
    }
}
