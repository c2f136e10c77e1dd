/*
 * Status stages numbered 0 to 5; Processing is 0 and the default.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum StatusType
    {
        Processing = 0,
        Delivery = 1,
        ebXML = 2,
        ErrorProcess = 3,
        ErrorDelivery = 4,
        Completed = 5
    }
}
