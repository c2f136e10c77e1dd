/*
 * Writes job task detail history entries through a CoreContext that is passed in from outside.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Data.Repository;

/// <summary>
/// Saving works only if the committing code uses this same CoreContext instance, because the added
/// entry is tracked on it alone and on no other context.
/// </summary>
public class JobTaskDetailHistoryRepository(CoreContext context) : IJobTaskDetailHistoryRepository
{
    /// <summary>
    /// Adds the entry to the context; the caller's commit saves it.
    /// </summary>
    public async Task AddAsync(JobTaskDetailHistory detailHistory) => await context.JobTaskDetailHistory.AddAsync(detailHistory);

    public Task AddRangeAsync(List<JobTaskDetailHistory> details) => throw new NotSupportedException();

    public Task<List<JobTaskDetailHistory>> GetAsync(string eTaxNo, string documentNo, string companyCode) => throw new NotSupportedException();
}
