/*
 * Integration event that requests document generation for an e-tax number from a data import model
 * path.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class GenerateDocumentEvent : IntegrationEvent
    {
        public string EtaxNo { get; set; }
        public string DataImportModelPath { get; set; }

        public GenerateDocumentEvent(string EtaxNo, string DataImportModelPath)
        {
            this.EtaxNo = EtaxNo;
            this.DataImportModelPath = DataImportModelPath;
        }
    }
}
