/*
 * Declares persistence for document timeline history: single and bulk inserts, and lookup by
 * eTaxNo, document number and company code.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskDetailHistoryRepository
{
    Task AddAsync(JobTaskDetailHistory detailHistory);
    Task AddRangeAsync(List<JobTaskDetailHistory> details);
    Task<List<JobTaskDetailHistory>> GetAsync(string eTaxNo, string documentNo, string companyCode);
}
