/*
 * Holds a PDF file and an XML file side by side, each with its name, raw bytes and path, and
 * nothing ties the two together.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CloudFlareFileInfo
    {
        public string PdfFileName { get; set; } = null!;
        public string XmlFilename { get; set; } = null!;
        public byte[] PdfContent { get; set; } = null!;
        public byte[] XmlContent { get; set; } = null!;
        public string PdfPath { get; set; } = null!;
        public string XmlPath { get; set; } = null!;
    }
}
