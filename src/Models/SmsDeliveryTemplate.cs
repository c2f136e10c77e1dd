/*
 * Identifies an SMS sender and an SMS template by numeric id.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class SmsDeliveryTemplate
    {
        public int SenderId { get; set; }
        public int TemplateId { get; set; }
    }
}
