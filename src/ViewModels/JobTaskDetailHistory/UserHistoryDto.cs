/*
 * Identifies the user behind a history event: user id, full name, URL and user type.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
public class UserHistoryDto
{
    public string UserId { get; set; }
    public string FullName { get; set; }
    public string Url { get; set; }
    public UserHistoryType Type { get; set; }
}
