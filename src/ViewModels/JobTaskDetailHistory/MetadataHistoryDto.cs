/*
 * History metadata extended with a code, title and description.
 */
namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
public class MetadataHistoryDto : MetadataHistoryRequestDto
{
    public string Code { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
}
