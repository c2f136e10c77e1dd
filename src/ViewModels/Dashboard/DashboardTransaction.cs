/*
 * Count of transactions for one document type in one month.
 */
namespace eTaxGo.Core.Domain.ViewModels.Dashboard;

public class DashboardTransaction
{
    public string DocumentType { get; set; }
    public int Count { get; set; }
    public int Month { get; set; }
}
