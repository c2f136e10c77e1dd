/*
 * Holds one invoice line's product code and name, quantity, unit price, discount, VAT percentage
 * and totals as plain settable values with no logic of their own.
 */
namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// One line item of a tax invoice.
/// </summary>
public class TaxInvoiceItemViewModel
{
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public decimal Quantity { get; set; }
    public decimal PricePerItem { get; set; }
    public decimal Discount { get; set; }
    public decimal PercentVAT { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal TotalNetAmount { get; set; }
}
