/*
 * Integration event that asks for a document's XML to be re-signed and uploaded. It identifies the
 * document by e-tax number and document number, the file by its path, and the owner by company
 * code.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class ResignXmlAndUploadEvent : IntegrationEvent
    {
        public ResignXmlAndUploadEvent(string eTaxNo,
            string documentNo,
            string xmlPath,
            string companyCode)
        {
            ETaxNo = eTaxNo;
            DocumentNo = documentNo;
            XmlPath = xmlPath;
            CompanyCode = companyCode;
        }

        public string ETaxNo { get; set; }
        public string DocumentNo{ get; set; }
        public string XmlPath { get; set; }
        public string CompanyCode { get; set; }

    }
}
