/*
 * History metadata where email, document type, phone and nested document details may each be null.
 */
namespace eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
public class MetadataHistoryRequestDto
{
    public string? Email { get; set; }
    public string? DocType { get; set; }
    public string? Tel { get; set; }
    public MetaDataDocumentHistoryDto? Document { get; set; }
}
