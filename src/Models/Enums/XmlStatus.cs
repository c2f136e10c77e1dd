/*
 * XML states share JobStatus numbers, so casts between the two enums keep their meaning.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum XmlStatus
    {
        WaitingGenerateXML = 1002,
        WaitingSignXML = 1003,
        ErrorGenerateXML = 9102,
        ErrorSignXML = 9103,
        Completed = 9999
    }
}
