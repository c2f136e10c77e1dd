/*
 * RD transfer states in three ranges: 4001–4004, 1201–1202 and 9201–9204. The values 9201–9203
 * also appear in DeliveryStatus with other meanings.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum TransferRdStatus
    {
        Waiting = 4001,
        Acknowledged = 4002,
        Accepted = 4003,
        Rejected = 4004,
        SendRegenerateXml = 1201,
        WaitingRegenerateXml = 1202,
        RawDataNotFound = 9201,
        DocumentNoNotFound = 9202,
        ErrorRegenerateXml = 9203,
        FailedValidate = 9204
    }
}
