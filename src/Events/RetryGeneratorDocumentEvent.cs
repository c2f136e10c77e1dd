/*
 * Integration event for retrying document generation. Note that the constructor takes documentNo
 * before retryCount, which differs from the order of the properties.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class RetryGeneratorDocumentEvent : IntegrationEvent
    {
        public string EtaxNo { get; set; }
        public string DataImportModelPath { get; set; }
        public int RetryCount { get; set; }
        public string DocumentNo { get; set; }

        public RetryGeneratorDocumentEvent(string etaxNo, string dataImportModelPath, string documentNo, int retryCount)
        {
            EtaxNo = etaxNo;
            DataImportModelPath = dataImportModelPath;
            RetryCount = retryCount;
            DocumentNo = documentNo;
        }
    }
}
