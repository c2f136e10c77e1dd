/*
 * A count of deliveries that share one status id.
 */
namespace eTaxGo.Core.Domain.ViewModels.Dashboard;

public class DashboardDeliveryStatusCount
{
    public int StatusId { get; set; }
    public int Count { get; set; }
}
