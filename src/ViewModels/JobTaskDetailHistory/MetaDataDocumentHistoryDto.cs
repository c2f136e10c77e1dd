/*
 * Document details inside history metadata: type, tax and document numbers, and an optional
 * document date.
 */
namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
public class MetaDataDocumentHistoryDto
{
    public string DocType { get; set; }
    public string ETaxNo { get; set; }
    public string DocumentNo { get; set; } 
    public DateTime? DateDocument { get; set; }
}
