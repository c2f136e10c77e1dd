using eTaxGo.Core.Domain.DTOs;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;
using eTaxGo.Domain.Core.Dtos;

namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Contract for import jobs and their documents, with listings, downloads, status updates,
    /// cancellation and regeneration.
    /// </summary>
    public interface IJobTaskService
    {
        /// <summary>
        /// Get list tasks
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="adapterRequest"></param>
        /// <returns></returns>
        Task<ListWithIndexOf<JobTaskSummary>> GetTasks(string companyCode, SyncfusionDataAdapterRequest adapterRequest);

        /// <summary>
        /// Get list task detials
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <param name="adapterRequest"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<ListWithIndexOf<JobTaskDetailSummary>> GetTaskDetails(string eTaxNo, SyncfusionDataAdapterRequest adapterRequest, string? companyCode = null);

        /// <summary>
        /// Get detail of task
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<JobTaskSummary> GetTaskById(string eTaxNo, string companyCode = null);

        /// <summary>
        /// Get task detail
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <param name="documentNo"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<eTaxGo.Core.Application.ViewModels.JobTasks.JobTaskDetailViewModel> GetTaskDetail(string eTaxNo, string documentNo, string? companyCode = null);

        /// <summary>
        /// Get task detail file xml
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <param name="documentNo"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<Stream> GetTaskDetailXmlFileAsync(string eTaxNo, string documentNo, string? companyCode = null);

        /// <summary>
        /// Get task detail file pdf
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <param name="documentNo"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<Stream> GetTaskDetailPdfFile(string eTaxNo, string documentNo, string? companyCode = null);

        /// <summary>
        /// Returns both the stored path and the bytes, so callers need no second read to get the
        /// content.
        /// </summary>
        Task<(string filePath, byte[] fileBytes)> GetTaskDetailPdfFilePathAsync(string eTaxNo, string documentNo, string? companyCode = null);

        /// <summary>
        /// Get total tasks, failed, processing, succeed by company code
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<List<JobTaskStatusSummary>> GetTasksStatusSummary(string companyCode);

        /// <summary>
        /// Get total task detail, failed, processing, succeed by task
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<List<JobTaskStatusSummary>> GetTaskDetailsStatusSummary(string companyCode, string eTaxNo);

        /// <summary>
        /// Add task by either an excel file or an API call, or from SMB.
        /// </summary>
        /// <param name="dataImport">The task details.</param>
        /// <param name="isBatchProcessing">Default is false, this is added by Batch Processing.</param>
        /// <param name="skipSignPdfPrinting">Default is false, In batch processing, the signature on the PDF printout needs to be skipped.</param>
        /// <param name="workingFlag">Default None, Use function to Cancel or Reinstatement document with Batch Processing.</param>
        /// <param name="docOneIdStart">Default null, Use for Cancel or Reinstatement document with Batch Processing.</param>
        /// <param name="userImportModel">Default null, Use for Cancel or Reinstatement document with Batch Processing.</param>
        /// <returns></returns>
        Task<eTaxGo.Domain.Core.Models.JobTask> AddTask(DataImportModel dataImport, bool isBatchProcessing = false, bool skipSignPdfPrinting = false, Models.Enums.Workings workingFlag = Models.Enums.Workings.None, long? docOneIdStart = null, EventUserImportModel userImportModel = null, eTaxGo.Domain.Core.Models.JobTask? existingTask = null);

        /// <summary>
        /// API to create the task and detail
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="eTaxNo"></param>
        /// <returns></returns>
        Task<bool> AddTask(List<SendDataRequestModel> datas, string eTaxNo);

        /// <summary>
        /// The error message is optional and defaults to null when the status is not a failure.
        /// </summary>
        Task UpdateStatusTask(eTaxGo.Domain.Core.Models.JobTask jobTask, Models.Enums.JobStatus status, string errorMessage = null);

        /// <summary>
        /// Same as the task-level update, but for a single document within a task.
        /// </summary>
        Task UpdateStatusTaskDetail(eTaxGo.Domain.Core.Models.JobTaskDetail detail, Models.Enums.JobStatus status, string errorMessage = null);

        /// <summary>
        /// Error messages are supplied per document in a dictionary; null means the status is
        /// applied without messages.
        /// </summary>
        Task<bool> UpdateStatusTaskAndTaskDetail(eTaxGo.Domain.Core.Models.JobTask jobTask, Models.Enums.JobStatus status, Dictionary<string, string>? errorMessages = null);

        /// <summary>
        /// Cancel the task by id
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <returns></returns>
        Task<bool> CancelTaskById(string eTaxNo);

        /// <summary>
        /// get job data detail that delivery not pass.
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <returns></returns>
        Task<List<eTaxGo.Domain.Core.Models.JobTaskDetail>> GetNonSuccessJobTaskDetailAsync(string eTaxNo);

        /// <summary>
        /// rest job detail to open new job task queue
        /// </summary>
        /// <param name="eTaxNo"></param>
        /// <returns></returns>
        Task ResetNonSuccessJobTaskDetailsStatusAsync(string eTaxNo);

        /// <summary>
        /// add job task detail from swagger api
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        public Task AddJobTaskManualAsync(JobTaskManualDto task);

        /// <summary>
        /// Cancel job task detail from swagger api
        /// </summary>
        /// <param name="jobOrderNo"></param>
        /// <returns></returns>
        public Task CancelJobTaskManualAsync(string jobOrderNo);

        /// <summary>
        /// Update date regenerate
        /// </summary>
        /// <param name="etaxNo"></param>
        /// <returns></returns>
        public Task<bool> UpdateJobTaskDateRegenerateAsync(string etaxNo);

        /// <summary>
        /// Selects the tasks to regenerate according to the criteria carried in the regenerate
        /// request.
        /// </summary>
        Task<List<eTaxGo.Domain.Core.Models.JobTask>> GetJobTasksByCompanyCode(ReGenerateDocumentDto reGenerateDocument);

        /// <summary>
        /// Takes one shared error message rather than per-document messages as in the dictionary
        /// overload.
        /// </summary>
        Task<bool> UpdateStatusTaskAndTaskDetailAsync(eTaxGo.Domain.Core.Models.JobTask jobTask, Models.Enums.JobStatus status, string? errorMessage = null);
        /// <summary>
        /// Regenerates the XML of one document, identified by the task's eTax number and the
        /// document number.
        /// </summary>
        Task HandleRegenerateXmlAsync(string etaxNo, string documentNo);
        /// <summary>
        /// When no user import model is given, the parameter defaults to null.
        /// </summary>
        Task<AddTransactionByJobTaskResultDto> AddTransactionsByJobTaskAsync(AddTransactionByJobTaskDto creationContext, DataImportModel data, EventUserImportModel userImportModel = null);
    }
}
