/*
 * Request shapes for recording a job task detail history event: a base with company, document,
 * event and user details, and a derived request adding event id, metadata and creator.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;

public class JobTaskDetailHistoryEventRequestDto
{
    public string CompanyCode { get; set; }
    public string EtaxNo { get; set; }
    public string DocumentNo { get; set; }
    public string DocType { get; set; }
    public EventHistoryType HistoryType { get; set; }
    public UserHistoryType UserType { get; set; }
    public string Data { get; set; }
    public string Description { get; set; }
}

public class JobTaskDetailHistoryRequestDto: JobTaskDetailHistoryEventRequestDto
{
    public EventHistoryType EventId { get; set; }
    /// <summary>
    /// This Data hides the base string Data, so code typed as the base class reads the string
    /// instead.
    /// </summary>
    public MetadataHistoryRequestDto Data { get; set; }
    public UserHistoryDto CreatedBy { get; set; }
}
