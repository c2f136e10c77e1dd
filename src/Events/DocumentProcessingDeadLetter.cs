/*
 * Dead-letter event for document processing that did not succeed. It keeps the e-tax number, the
 * data import path, the retry count reached, the document number and a message. Note that the
 * constructor takes documentNo before message.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class DocumentProcessingDeadLetter : IntegrationEvent
    {
        public string EtaxNo { get; set; }
        public string DataImportModelPath { get; set; }
        public int RetryCount { get; set; }
        public string Message { get; set; }
        public string DocumentNo { get; set; }
        public DocumentProcessingDeadLetter(string etaxNo, string dataImportModelPath, int retryCount, string documentNo, string message)
        {
            EtaxNo = etaxNo;
            DataImportModelPath = dataImportModelPath;
            RetryCount = retryCount;
           Message = message;
            DocumentNo = documentNo;
        }
    }
}
