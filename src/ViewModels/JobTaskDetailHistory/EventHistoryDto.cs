/*
 * A history event id with optional metadata, plus EventUserImportModel pairing a user type with a
 * user id.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
public class EventHistoryDto
{
    public EventHistoryType Id { get; set; }
    public MetadataHistoryDto? Metadata { get; set; }
}

public class EventUserImportModel
{
    public UserHistoryType UserType { get; set; }
    public string UserId { get; set; }
}
