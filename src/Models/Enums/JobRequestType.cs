/*
 * Integer copies of JobRequestStatus values, usable in constant expressions without casts.
 */
namespace eTaxGo.Core.Domain.Models.Enums;

public static class JobRequestType
{
    public const int WaitingInvoiceCreation = 1008;
    public const int InvoiceCreationExpired = 9108;
    public const int Completed = 9999;
}
