/*
 * Enum twin of the JobRequestType integers; both lists must keep equal values.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum JobRequestStatus
    {
        WaitingInvoiceCreation = 1008,
        InvoiceRequestExpired = 9108,
        Completed = 9999
    }
}
