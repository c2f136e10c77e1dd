/*
 * Holds one document's product keys, type, RD conversation id, lifecycle dates and one status id
 * for each channel.
 */
namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// One document of a job task, keyed by EtaxNo and DocumentNo.
    /// </summary>
    public class JobTaskDetail
    {
        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string CompanyCode { get; set; }
        public string ProductCode { get; set; }
        public string TemplateNo { get; set; }
        public string DocumentType { get; set; }
        /// <summary>
        /// Has the same name as the field RdDeliveryReportRepository filters on when it looks up
        /// the latest report.
        /// </summary>
        public string ConversationId { get; set; }
        /// <summary>
        /// DateDocument and DateCreated are required; the four dates below are nullable and stay
        /// null until set.
        /// </summary>
        public DateTime DateDocument { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateModified { get; set; }
        public DateTime? DateCompleted { get; set; }
        public DateTime? DateRegenerated { get; set; }
        /// <summary>
        /// The three status ids are nullable, so a channel with no status yet holds null rather
        /// than 0.
        /// </summary>
        public int? EmailStatusId { get; set; }
        public int? SmsstatusId { get; set; }
        public int? RdstatusId { get; set; }
    }
}
