/*
 * An invoice takes every TaxInvoiceViewModel field and adds none of its own.
 */
namespace eTaxGo.Core.Domain.ViewModels;
public class InvoiceViewModel : TaxInvoiceViewModel
{
}
