/*
 * One history entry for a job task detail, with creation and optional completion details.
 */
using eTaxGo.Domain.Core.Enums;
namespace eTaxGo.Core.Application.ViewModels.JobTasks;

public class JobTaskDetailHistoryViewModel
{
    /// <summary>
    /// A plain int, not an enum, so any value is accepted.
    /// </summary>
    public int Type { get; set; }
    public DateTime DateCreated { get; set; }
    public string Title { get; set; }
    public string Remark { get; set; }
    public string? CreatedBy { get; set; }
    public string? CreatedByUserId { get; set; }
    public DateTime? DateCompleted { get; set; }
    public string? CompletedBy { get; set; }
    public string? CompletedByUserId { get; set; }
}
