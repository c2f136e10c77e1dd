/*
 * Reads JobTaskDetail rows, the per-document records keyed by EtaxNo and DocumentNo, by
 * conversation id or by that key pair. GetJobTaskDetailsAsync and StampDateRegeneratedBatchAsync
 * work as a pair: a caller fetches up to take unstamped rows, processes them, then stamps their
 * keys so the next fetch moves past them. The stamp goes straight to the database through
 * ExecuteUpdateAsync, outside the change tracker and any pending SaveChanges. Every other member
 * throws NotSupportedException.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.Dtos;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class JobTaskDetailRepository(CoreContext context) : Repository<JobTaskDetail>(context), IJobTaskDetailRepository
{
    /// <summary>
    /// Gives the first row with that conversation id, or null. ConversationId is not part of the
    /// key and no order is applied, so when several rows share it, which one is returned is not
    /// fixed.
    /// </summary>
    public Task<JobTaskDetail> GetByKey(string conversationId) => DbSet.FirstOrDefaultAsync(w => w.ConversationId == conversationId);

    /// <summary>
    /// Matches the full composite key, so at most one row; null when absent.
    /// </summary>
    public Task<JobTaskDetail> GetByKey(string eTaxNo, string documentNo) => DbSet.FirstOrDefaultAsync(w => w.EtaxNo == eTaxNo && w.DocumentNo == documentNo);

    /// <summary>
    /// Runs the same query as the one-argument GetByKey.
    /// </summary>
    public Task<JobTaskDetail> GetJobTaskDetailByConversationIdAsync(string conversationId) => GetByKey(conversationId);

    /// <summary>
    /// Rows already stamped with DateRegenerated are left out, so a caller that stamps each batch
    /// reaches the end.
    /// </summary>
    public Task<List<JobTaskDetail>> GetJobTaskDetailsAsync(string? conversationId = null, DateTime? startDate = null, DateTime? endDate = null, int take = 100)
    {
        var query = DbSet.Where(w => w.DateRegenerated == null);
        // A null or empty conversationId selects by date range and a given one ignores the dates.
        // Both bounds are inclusive. If startDate or endDate is null, the comparison cannot hold,
        // so the date branch returns no rows.
        query = string.IsNullOrEmpty(conversationId)
            ? query.Where(w => w.DateCreated >= startDate && w.DateCreated <= endDate)
            : query.Where(w => w.ConversationId == conversationId);
        // Rows come oldest first. With take 100 and 250 unstamped rows in range, three rounds of
        // fetch and stamp return 100, 100 and 50 rows, and a fourth returns none.
        return query.OrderBy(w => w.DateCreated).Take(take).ToListAsync();
    }

    /// <summary>
    /// Sends one UPDATE per key. Unless the caller has a transaction open, a failure partway leaves
    /// the earlier keys stamped. A key with no row updates nothing, an empty list does nothing, and
    /// entities already loaded keep their old in-memory DateRegenerated.
    /// </summary>
    public async Task StampDateRegeneratedBatchAsync(List<(string ETaxNo, string DocumentNo)> keys)
    {
        // Taken once before the loop, so every row in the batch gets the same stamp.
        var now = ZonedDateTime.ZonedDateTimeHelper.Now;
        foreach (var (eTaxNo, documentNo) in keys)
        {
            await DbSet.Where(w => w.EtaxNo == eTaxNo && w.DocumentNo == documentNo)
                .ExecuteUpdateAsync(s => s.SetProperty(p => p.DateRegenerated, now));
        }
    }

    /// <summary>
    /// This overload and all members below throw NotSupportedException.
    /// </summary>
    public Task<JobTaskDetail> GetByKey(string companyCode, string productCode, string templateNo, string documentNo, string conversationId) => throw new NotSupportedException();

    public Task<JobTaskDetail> GetByKey(string eTaxNo, string documentNo, string companyCode) => throw new NotSupportedException();

    public Task<bool> IsHaveDocumentToRdByCompanyCode(string companyCode) => throw new NotSupportedException();

    public Task<bool> IsHaveDocumentByCompanyCode(string companyCode) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetByTaskNo(string eTaxNo) => throw new NotSupportedException();

    public Task<ListWithIndexOf<JobTaskDetailSummary>> GetByTaskNo(string eTaxNo, SyncfusionDataAdapterRequest adapterRequest, string? companyCode = null, DateTime dateLimit = default) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetForSendEmailByTaskNo(string eTaxNo) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetForSendSmsByTaskNo(string eTaxNo) => throw new NotSupportedException();

    public Task<VwJobTaskDetailHistory> GetTaskDetail(string eTaxNo, string documentNo, string companyCode = null) => throw new NotSupportedException();

    public Task<bool> IsDocumentExistByCodeAsync(string documentCode, string companyCode, string productCode, string templateNo) => throw new NotSupportedException();

    public Task<bool> IsDocumentSentByCodeAsync(string documentCode, string companyCode, string productCode, string templateNo) => throw new NotSupportedException();

    public Task UpdateStatusToReviseByDocumentNo(string documentNo, string companyCode, string productCode, string templateNo) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetJobEmailFailByCompanyCodeAndDate(string companyCode, DateTime dateStart, DateTime dateEnd) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetJobSmsFailByCompanyCodeAndDate(string companyCode, DateTime dateStart, DateTime dateEnd) => throw new NotSupportedException();

    public Task<bool> UpdateJobStatusByJobNo(string eTaxNo, JobStatus status) => throw new NotSupportedException();

    public Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, DeliveryStatus status) => throw new NotSupportedException();

    public Task<JobTaskDetail> GetByDocumentNoAsync(string documentNo) => throw new NotSupportedException();

    public Task<List<string>> IsExistDocumentNoByTypeAsync(string companyCode, DeliveryModel documentDelivery) => throw new NotSupportedException();

    public Task<List<JobTaskDetailManualDuplicateDto>> IsExistDocumentNoByTypeAsync(JobTaskManualDto jobTask) => throw new NotSupportedException();

    public Task<int> UpdateStatusAsync(string eTaxNo, string documentNo, DateTime dateStatus, int statusId, string message) => throw new NotSupportedException();

    public Task<MuiDataGridResponse<JobTaskDetailSummaryDto>> GetJobTaskDetailSummaryAsync(string companyCode, MuiDataGridQueryOption query) => throw new NotSupportedException();

    public Task<List<TextValue>> GetJobTaskDetailCreatedByDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query) => throw new NotSupportedException();

    public Task<List<TextValue>> GetJobTaskDetailSellerNameDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query) => throw new NotSupportedException();

    public Task<List<TextValue>> GetJobTaskDetailDocumentTypeDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query) => throw new NotSupportedException();

    public Task<JobTaskDetail> GetByDocumentNoAsync(string documentNo, string companyCode) => throw new NotSupportedException();

    public Task<JobTaskDetail> GetByTaskEtaxNoAndDocumentNo(string eTaxNo, string documentNo) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetJobTaskDetailsByEtaxNoAsync(string etaxNo, bool isGenerated) => throw new NotSupportedException();

    public Task<int> UpdateJobTaskDetailsByDocuments(string etaxNo, List<string> documents) => throw new NotSupportedException();

    public Task<int> UpdateRDStatusAsync(string etaxNo, string documentNo, TransferRdStatus? status) => throw new NotSupportedException();

    public Task<List<JobTaskDetail>> GetByDocumentNoListAsync(List<string> documentNos, string companyCode, bool trackChange = false) => throw new NotSupportedException();
}
