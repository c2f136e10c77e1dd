/*
 * Summary of a job with its outcome counts.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
namespace eTaxGo.Core.Application.ViewModels.JobTasks;

public class JobTaskViewModel : Schedulable
{
    public string JobNo { get; set; }
    public JobType JobType { get; set; }
    public string JobStatus { get; set; }
    public int TotalQty { get; set; }
    public int SuccessQty { get; set; }
    public int FailQty { get; set; }
    /// <summary>
    /// Computed rather than stored: TotalQty 10, SuccessQty 6 and FailQty 1 give 3; nothing clamps
    /// it, so it goes negative if the counts exceed the total.
    /// </summary>
    public int WaitingQty => TotalQty-SuccessQty-FailQty;
}
