/*
 * Holds a company's code and tax id as plain strings.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class Company
    {
        public string CompanyCode { get; set; }
        public string TaxId { get; set; }
    }
}
