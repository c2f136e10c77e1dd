/*
 * Summarises a company with its code, name, symbol, job type, active flag and product count. These
 * sit on top of whatever it inherits from Indexable.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Models
{
    public class CompanySummary : Indexable
    {
        public string CompanyCode { get; set; } = null!;
        public string CompanyName { get; set; } = null!;
        public string CompanySymbol { get; set; } = null!;
        public int JobType { get; set; }
        public bool IsActive { get; set; }
        public int ProductCount { get; set; }
    }
}
