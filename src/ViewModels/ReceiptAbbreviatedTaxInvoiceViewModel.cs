namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// Same shape as an abbreviated tax invoice, adding no fields.
/// </summary>
public class ReceiptAbbreviatedTaxInvoiceViewModel : AbbreviatedTaxInvoiceViewModel
{
}
