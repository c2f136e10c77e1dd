/*
 * Pairs an eTax number with a job order number and nothing else.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class JobTask
    {
        public string EtaxNo { get; set; }
        public string JobOrderNo { get; set; }
    }
}
