/*
 * Company branch identity and address; every field is an optional string.
 */
namespace eTaxGo.Core.Domain.ViewModels;
public class CompanyBranchViewModel
{
    public string? TaxId { get; set; }

    public string? CompanyName { get; set; }
    public string? BranchName { get; set; }
    public string? BranchCode { get; set; }

    public string? Address { get; set; }
}
