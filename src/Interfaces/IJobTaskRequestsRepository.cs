/*
 * Declares storage for job task requests. It covers a company-scoped paged summary, lookups by
 * line user ID, LIFF ID or Guid key, a count of new requests, and updates that take the current
 * row and return an entity.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskRequestsRepository : IRepository<JobTaskRequests>
{
    Task<MuiDataGridResponse<JobTaskRequestSummary>> GetJobRequestSummaries(string companyCode, MuiDataGridQueryOption query);

    Task<JobTaskRequests> AddJobTaskRequest(JobTaskRequests data);

    Task<List<JobTaskRequests>> GetJobRequestByLineUserId(string lineUserId);

    Task<List<JobTaskRequests>> GetJobRequestByLiffId(string liffId, string companyCode);

    Task<int> GetCountNewJobRequest(string companyCode);

    /// <summary>
    /// Both update methods take the current row rather than a key.
    /// </summary>
    Task<JobTaskRequests> UpdateStatus(int statusId, JobTaskRequests currentData);

    Task<JobTaskRequests> UpdateDocumentUri(Uri documentUri, JobTaskRequests currentData);

    Task<JobTaskRequests> GetJobRequestByKey(Guid key);

    /// <summary>
    /// Assigns lineUserId using guestGuId as the match and returns a success flag.
    /// </summary>
    Task<bool> UpdateLineUserIdByGuestGuIdAsync(string lineUserId, string guestGuId);
}
