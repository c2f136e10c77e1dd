/*
 * Job processing states. Waiting codes 1001–1006 each have an error code 8100 higher, e.g.
 * WaitingSignXml 1003 fails as ErrorSignXml 9103. Delivery, Cancelled and Completed sit outside
 * that pairing.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum JobStatus
    {
        WaitingValidateSchemaJson = 1001,
        WaitingGenerateXml = 1002,
        WaitingSignXml = 1003,
        WaitingGeneratePdf = 1004,
        WaitingSignPdf = 1005,
        WaitingCompressFile = 1006,
        Delivery = 2000,
        Error = 9100,
        ErrorValidateSchemaJson = 9101,
        ErrorGenerateXml = 9102,
        ErrorSignXml = 9103,
        ErrorGeneratePdf = 9104,
        ErrorSignPdf = 9105,
        ErrorCompressFile = 9106,
        Cancelled = 9990,
        Completed = 9999,
    }
}
