/*
 * Declares reading a request row by its Guid key and adding a new row, with each call returning
 * the entity.
 */
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskDetailRequestsRepository : IRepository<JobTaskDetailRequests>
{
    Task<JobTaskDetailRequests> GetJobDetailRequest(Guid jobTaskRequestId);

    Task<JobTaskDetailRequests> AddJobDetailRequest(JobTaskDetailRequests data);
}
