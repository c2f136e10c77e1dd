/*
 * Integer constants matching JobStatus value for value, so code working with raw ints can avoid
 * casts. Nothing links the two lists, so a change to either must be copied to the other.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class JobStatuses
    {
        public const int WaitingValidateSchemaJson = 1001;
        public const int WaitingGenerateXml = 1002;
        public const int WaitingSignXml = 1003;
        public const int WaitingGeneratePdf = 1004;
        public const int WaitingSignPdf = 1005;
        public const int WaitingCompressFile = 1006;
        public const int Delivery = 2000;
        /// <summary>
        /// Error sits just below the stage errors 9101–9106 and pairs with no waiting code.
        /// </summary>
        public const int Error = 9100;
        public const int ErrorValidateSchemaJson = 9101;
        public const int ErrorGenerateXml = 9102;
        public const int ErrorSignXml = 9103;
        public const int ErrorGeneratePdf = 9104;
        public const int ErrorSignPdf = 9105;
        public const int ErrorCompressFile = 9106;
        public const int Cancelled = 9990;
        public const int Completed = 9999;
    }
}
