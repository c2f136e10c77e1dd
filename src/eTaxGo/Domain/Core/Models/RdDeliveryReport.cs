namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// The RD gateway's answer to one message, keyed by ConversationId and MessageId.
    /// </summary>
    public class RdDeliveryReport
    {
        public string ConversationId { get; set; }
        public string MessageId { get; set; }
        public bool IsSuccess { get; set; }
        public int StatusId { get; set; }
        public string Message { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateModified { get; set; }
        public DateTime? DateCompleted { get; set; }
    }
}
