/*
 * Dashboard delivery totals, split into success and failed counts.
 */
namespace eTaxGo.Core.Domain.ViewModels.Dashboard;

public class DashboardDeliveryStatusCountDto
{
    public int Success { get; set; }
    public int Failed { get; set; }
}
