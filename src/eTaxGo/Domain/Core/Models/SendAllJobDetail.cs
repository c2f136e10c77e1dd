/*
 * A company code with an optional start and end date.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class SendAllJobDetail
    {
        public string CompanyCode { get; set; }
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }
    }
}
