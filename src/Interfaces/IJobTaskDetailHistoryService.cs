/*
 * Declares reading and writing a document's event timeline, keyed by eTaxNo and document number,
 * with reads wrapped in a ServiceResponseViewModel.
 */
using eTaxGo.Core.Domain.DTOs;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskDetailHistoryService
{
    Task<ServiceResponseViewModel<List<JobTaskDetailHistoryDto>>> GetTimelineAsync(string eTaxNo, string documentNo);

    /// <summary>
    /// userType defaults to User. refETaxNo and refDocumentNo can link the entry to another
    /// document, and only this overload accepts userImportModel.
    /// </summary>
    Task InsertTimelineAsync(string eTaxNo, string documentNo, string docType, string companyCode, 
        EventHistoryType historyType, UserHistoryType userType = UserHistoryType.User, string data = null, string description = null, 
        string refETaxNo = null, string refDocumentNo = null, EventUserImportModel userImportModel = null);
    /// <summary>
    /// Unlike InsertTimelineAsync, userType has no default here and must be passed, and no import
    /// user model is accepted.
    /// </summary>
    Task InsertTimelineFromSystemAsync(string eTaxNo, string documentNo, string docType, string companyCode,
        EventHistoryType historyType, UserHistoryType userType, string data = null, string description = null,
        string refETaxNo = null, string refDocumentNo = null);
    /// <summary>
    /// Bulk variant that takes prepared entry DTOs instead of separate arguments.
    /// </summary>
    Task InsertTimelineBulkAsync(List<TimelineEntryCreationDto> entries);
}
