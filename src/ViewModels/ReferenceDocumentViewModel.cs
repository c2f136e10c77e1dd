namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// The original document a credit or debit note refers to.
/// </summary>
public class ReferenceDocumentViewModel
{
    public string? ReferenceNo { get; set; }
    public string? ReferenceCode { get; set; }
}
