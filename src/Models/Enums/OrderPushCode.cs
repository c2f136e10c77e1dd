/*
 * Push code enum with one member, OrderStatusUpdate, valued 3.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum OrderPushCode
    {
        OrderStatusUpdate = 3
    }
}
