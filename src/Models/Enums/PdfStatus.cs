/*
 * PDF states share JobStatus numbers, so casts between the two enums keep their meaning.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum PdfStatus
    {
        WaitingGeneratePDF = 1004,
        WaitingSignPDF = 1005,
        ErrorGeneratePDF = 9104,
        ErrorSignPDF = 9105,
        Completed = 9999
    }
}
