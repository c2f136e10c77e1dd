/*
 * One job task detail history entry: id, a No value, user, event and creation time.
 */
namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;

public class JobTaskDetailHistoryDto
{
    public int Id { get; set; }
    public int No { get; set; }
    public UserHistoryDto User { get; set; }
    public EventHistoryDto Event { get; set; }
    public DateTime DateCreated { get; set; }
}
