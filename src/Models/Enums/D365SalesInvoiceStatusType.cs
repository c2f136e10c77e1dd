/*
 * Sales invoice status strings. None is a single space rather than empty, and InReview contains a
 * space, so comparisons must match these exact characters.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class D365SalesInvoiceStatusType
    {
        public const string None = " ";
        public const string Draft = "Draft";
        public const string InReview = "In Review";
        public const string Open = "Open";
        public const string Paid = "Paid";
        public const string Canceled = "Canceled";
        public const string Corrective = "Corrective";
    }
}
