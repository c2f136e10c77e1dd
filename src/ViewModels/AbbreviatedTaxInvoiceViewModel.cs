/*
 * Abbreviated tax invoice view model; adds nothing to TaxInvoiceViewModel's members.
 */
namespace eTaxGo.Core.Domain.ViewModels;
public class AbbreviatedTaxInvoiceViewModel: TaxInvoiceViewModel
{
}
