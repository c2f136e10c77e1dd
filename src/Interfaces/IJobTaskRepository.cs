using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Dtos;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Job-level rows, with one row per eTaxNo.
/// </summary>
public interface IJobTaskRepository : IRepository<JobTask>
{
    /// <summary>
    /// The dateLimit bounds how far back the listed tasks may go.
    /// </summary>
    Task<ListWithIndexOf<JobTaskSummary>> GetTasks(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit);

    /// <summary>
    /// A null companyCode or dateLimit skips that filter.
    /// </summary>
    Task<JobTaskSummary> GetTaskById(string eTaxNo, string? companyCode = null, DateTime? dateLimit = default);

    /// <summary>
    /// Looks up a task by its external job order number instead of eTaxNo.
    /// </summary>
    Task<JobTask> GetTaskByJobOrderNo(string jobOrderNo);

    /// <summary>
    /// Returns the updated summary instead of a count.
    /// </summary>
    Task<JobTaskSummary> UpdateJobStatusByJobNo(string eTaxNo, JobStatus status);

    /// <summary>
    /// Updates stat
    /// </summary>
    /// <returns>
    /// A tuple that contains the JobTaskWithEmailAlert to compare against NotifyImportEmailAlert entities for sending alert email, the jobTask row number, and the email address (AD_OrgInfo.Email) of the owner that stat is updated for
    /// </returns>
    Task<(JobTaskWithEmailAlert, int, string)> UpdateJobTaskStatAsync(string eTaxNo, bool isSuccess);

    /// <summary>
    /// Returns the number of rows affected. A null dateStatusUpdated leaves the timestamp to the
    /// implementation.
    /// </summary>
    Task<int> UpdateJobTaskStatusAsync(string eTaxNo, int statusId, string errorMessage, DateTime? dateStatusUpdated = default);

    /// <summary>
    /// Records the external job order number against the task.
    /// </summary>
    Task<int> UpdateJobTaskOrderNo(string eTaxNo, string jobOrderNo);

    /// <summary>
    /// Updates the DateRegenerated field of a JobTask with the current date and time in GMT timezone
    /// </summary>
    /// <param name="eTaxNo">The ETaxNo of the JobTask to update</param>
    /// <returns>Task representing the async operation</returns>
    Task<int> UpdateJobTaskDateRegenerateAsync(string eTaxNo);
    
    /// <summary>
    /// Gets all JobTask records for a specific company code and batch EtaxNo
    /// </summary>
    /// <param name="reGenerateDocument">The ReGenerateDocumentDto containing BatchEtaxNo, Documents, and CompanyCode</param>
    /// <returns>List of JobTask records</returns>
    Task<List<JobTask>> GetJobTasksByCompanyCode(ReGenerateDocumentDto reGenerateDocument);

    /// <summary>
    /// Single-task lookup by eTaxNo.
    /// </summary>
    Task<JobTask> GetJobTaskByEtaxNoAsync(string etaxNo);
}
