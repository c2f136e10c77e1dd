/*
 * Writes system timeline entries for a document through the history repository, stamping each with
 * the current zoned time. The other service members throw NotSupportedException, so entries can be
 * added here but not read back or added in bulk.
 */
using eTaxGo.Core.Domain.DTOs;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
using ZonedDateTime;

namespace eTaxGo.Core.Application.Services;

public class JobTaskDetailHistoryService(IJobTaskDetailHistoryRepository jobTaskDetailHistoryRepository) : IJobTaskDetailHistoryService
{
    /// <summary>
    /// Adds one timeline entry; the caller's commit saves it.
    /// </summary>
    public Task InsertTimelineFromSystemAsync(string eTaxNo, string documentNo, string docType, string companyCode,
        EventHistoryType historyType, UserHistoryType userType, string data = null, string description = null,
        string refETaxNo = null, string refDocumentNo = null)
    {
        // The repository task is returned without awaiting it. DateCreated comes from
        // ZonedDateTimeHelper.Now rather than from the caller, and any optional argument left out
        // is stored as null.
        return jobTaskDetailHistoryRepository.AddAsync(new JobTaskDetailHistory
        {
            EtaxNo = eTaxNo,
            DocumentNo = documentNo,
            DocumentType = docType,
            CompanyCode = companyCode,
            HistoryType = historyType,
            UserType = userType,
            Data = data,
            Description = description,
            RefEtaxNo = refETaxNo,
            RefDocumentNo = refDocumentNo,
            DateCreated = ZonedDateTimeHelper.Now
        });
    }

    /// <summary>
    /// Reading the timeline, user entries and bulk inserts are not available here; each of these
    /// throws.
    /// </summary>
    public Task<ServiceResponseViewModel<List<JobTaskDetailHistoryDto>>> GetTimelineAsync(string eTaxNo, string documentNo) => throw new NotSupportedException();

    public Task InsertTimelineAsync(string eTaxNo, string documentNo, string docType, string companyCode, EventHistoryType historyType, UserHistoryType userType = UserHistoryType.User, string data = null, string description = null, string refETaxNo = null, string refDocumentNo = null, EventUserImportModel userImportModel = null) => throw new NotSupportedException();

    public Task InsertTimelineBulkAsync(List<TimelineEntryCreationDto> entries) => throw new NotSupportedException();
}
