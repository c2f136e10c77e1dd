/*
 * Plain data for one plan code's pricing line: quantities, unit price, subtotal, discounts, paid
 * price, description and a one-time-payment flag; it computes nothing.
 */
namespace eTaxGo.Core.Domain.Models;

public class PlanCodeWithPriceDto
{
    public string? PlanCode { get; set; }
    public decimal Subtotal { get; set; }
    public int DiscountQty { get; set; }
    public int Qty { get; set; }
    public decimal Discount { get; set; }
    public decimal ImplementDiscount { get; set; }
    public decimal UnitPrice { get; set; }
    public bool IsOneTimePaid { get; set; }
    public string? Description { get; set; }
    public decimal PaidPrice { get; set; }
}
