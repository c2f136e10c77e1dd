namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// Same shape as a tax invoice; its validator requires the amount fields to be left out.
/// </summary>
public class ReplacedTaxInvoiceViewModel : TaxInvoiceViewModel
{
}
