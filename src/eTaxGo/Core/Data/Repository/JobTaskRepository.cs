/*
 * Changes the JobOrderNo of a job task, the one supported operation; every other member throws
 * NotSupportedException. UpdateJobTaskOrderNo runs as an immediate UPDATE through
 * ExecuteUpdateAsync, so it does not wait for SaveChanges, and a task entity already tracked keeps
 * its old JobOrderNo in memory. EtaxNo is the key set in CoreContext, so the count it returns is 0
 * or 1.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.Dtos;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class JobTaskRepository(CoreContext context) : Repository<JobTask>(context), IJobTaskRepository
{
    /// <summary>
    /// Gives the number of tasks changed: 0 when no task has that eTaxNo.
    /// </summary>
    public Task<int> UpdateJobTaskOrderNo(string eTaxNo, string jobOrderNo) =>
        DbSet.Where(w => w.EtaxNo == eTaxNo).ExecuteUpdateAsync(s => s.SetProperty(p => p.JobOrderNo, jobOrderNo));

    /// <summary>
    /// Task listings, status updates, regeneration stamps and lookups by order number all throw.
    /// </summary>
    public Task<ListWithIndexOf<JobTaskSummary>> GetTasks(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit) => throw new NotSupportedException();

    public Task<JobTaskSummary> GetTaskById(string eTaxNo, string? companyCode = null, DateTime? dateLimit = default) => throw new NotSupportedException();

    public Task<JobTask> GetTaskByJobOrderNo(string jobOrderNo) => throw new NotSupportedException();

    public Task<JobTaskSummary> UpdateJobStatusByJobNo(string eTaxNo, JobStatus status) => throw new NotSupportedException();

    public Task<(JobTaskWithEmailAlert, int, string)> UpdateJobTaskStatAsync(string eTaxNo, bool isSuccess) => throw new NotSupportedException();

    public Task<int> UpdateJobTaskStatusAsync(string eTaxNo, int statusId, string errorMessage, DateTime? dateStatusUpdated = default) => throw new NotSupportedException();

    public Task<int> UpdateJobTaskDateRegenerateAsync(string eTaxNo) => throw new NotSupportedException();

    public Task<List<JobTask>> GetJobTasksByCompanyCode(ReGenerateDocumentDto reGenerateDocument) => throw new NotSupportedException();

    public Task<JobTask> GetJobTaskByEtaxNoAsync(string etaxNo) => throw new NotSupportedException();
}
