/*
 * Dashboard counts in four buckets: success, failed, pending and scheduled.
 */
namespace eTaxGo.Core.Domain.ViewModels.Dashboard;

public class DashboardRdStatusCountDto
{
    public int Success { get; set; }
    public int Failed { get; set; }
    public int Pending { get; set; }
    public int Scheduled { get; set; }
}
