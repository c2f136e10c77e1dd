/*
 * Delivery codes; each error equals its queuing code plus 7200, e.g. 2002 becomes 9202.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum DeliveryStatus
    {
        QueuingSendFile = 2001,
        ErrorSendFile = 9201,
        QueuingSendEmail = 2002,
        ErrorSendEmail = 9202,
        QueuingSendSms = 2003,
        ErrorSendSms = 9203,
        Waiting = 4001,
        Completed = 9999
    }
}
