/*
 * Document status codes held as the digit strings 1, 3 and 9.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class FlowAccountDocumentStatus
    {
        public const string Awaiting = "1";
        public const string PaymentAwaiting = "3";
        public const string InvoiceReceived = "9";

    }
}
