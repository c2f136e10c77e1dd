/*
 * Declares loading item DTOs for one document by eTaxNo, document code and company code.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskDetailItemRepository
{
    Task<List<JobTaskDetailItemDto>> GetJobTaskDetailItemsAsync(string eTaxNo, string documentCode, string companyCode);
}
