/*
 * A dashboard figure: an item count with decimal VAT and total amounts.
 */
namespace eTaxGo.Core.Domain.ViewModels.Dashboard;
public class DashboardMetric
{
    public int Count { get; set; }
    public decimal Vat { get; set; }
    public decimal Total { get; set; }
}
