/*
 * The invoice, receipt, delivery order and replaced tax invoice view models inherit these fields
 * unchanged, so a change here reaches all of them.
 */
namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// A tax invoice request: seller, buyer, string totals and line items.
/// </summary>
public class TaxInvoiceViewModel
{
    public string? SellerKey { get; set; }
    public string? BranchCode { get; set; }
    public string? DocumentNo { get; set; }
    public DateTime? CreatedDate { get; set; }
    public DateTime? IssueDateTime { get; set; }
    public string? TemplateToken { get; set; }
    public CustomerDetailViewModel? BuyerDetail { get; set; }
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    /// <summary>
    /// Amounts arrive as strings and are not parsed here; DisCount is the only decimal amount.
    /// </summary>
    public string? TotalItemAmount { get; set; }
    public string? TaxBasisTotalAmount { get; set; }
    public string? TaxTotalAmount { get; set; }
    public string? GrandTotal { get; set; }
    public decimal? DisCount { get; set; }
    /// <summary>
    /// Not nullable, so a request that omits it reads as false.
    /// </summary>
    public bool IncludedVAT { get; set; }
    public List<TaxInvoiceItemViewModel>? ItemProducts { get; set; }
    public ReferenceDocumentViewModel? ReferenceDocument { get; set; }
    public string? ReasonCode { get; set; }
    public string? Reason { get; set; }
    public string? OriginalAmount { get; set; }
    public string? DifferenceAmount { get; set; }
}
