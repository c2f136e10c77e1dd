/*
 * Logs one RD gateway response with its conversation, message and referenced message ids, response
 * type, raw payload and timestamp.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class RdResponseLog
    {
        public int Id { get; set; }
        public DateTime Timestamp { get; set; }
        public string ConversationId { get; set; }
        public string MessageId { get; set; }
        public string RefMessageId { get; set; }
        public string ResponseType { get; set; }
        public string Payload { get; set; }
    }
}
