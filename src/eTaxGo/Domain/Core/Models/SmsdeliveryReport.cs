/*
 * Records one SMS delivery for a document: the document's keys, the phone number, template id,
 * status, message, three timestamps and job order.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class SmsdeliveryReport
    {
        public int Id { get; set; }
        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string CompanyCode { get; set; }
        public string ProductCode { get; set; }
        public string TemplateNo { get; set; }
        /// <summary>
        /// SmsDeliveryReportRepository.GetSmsReport matches this and five other string fields; Id,
        /// status and dates play no part in that lookup.
        /// </summary>
        public string SmstelNo { get; set; }
        public int SmstemplateId { get; set; }
        public int StatusId { get; set; }
        public string Message { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateModified { get; set; }
        public DateTime? DateCompleted { get; set; }
        public string JobOrderNo { get; set; }
        public int? ResendRequestId { get; set; }
    }
}
