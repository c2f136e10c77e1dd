/*
 * Integration event that asks for a file to be copied from a source path to a destination path.
 * The company code, output path and key pair id are optional and default to null. Because it
 * implements IRetryableEvent, it allows up to 99 attempts by default. Attemp starts at zero.
 */
using EventBus.Events;

namespace eTaxGo.Core.Domain.Events
{
    public class CopyFileEvent : IntegrationEvent, IRetryableEvent
    {
        public int MaxAttempts { get; set; } = 99;
        public CopyFileEvent(string sourcePath,
            string destinationPath,
            string companyCode = null,
            string outputPath = null,
            int? keyPairId = null)
        {
            SourcePath = sourcePath;
            DestinationPath = destinationPath;
            KeyPairId = keyPairId;
            OutputPath = outputPath;
            CompanyCode = companyCode;
        }

        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
        public string OutputPath { get; set; }
        public int? KeyPairId { get; set; }
        public int Attemp { get; set; }
        public string CompanyCode { get; set; }
    }
}
