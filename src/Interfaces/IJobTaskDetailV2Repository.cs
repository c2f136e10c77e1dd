using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Dtos;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Grid and report queries for job task details.
/// </summary>
public interface IJobTaskDetailV2Repository
{
    /// <summary>
    /// Gets job task details by task number with optional filtering and pagination
    /// </summary>
    /// <param name="eTaxNo">The task number to search for</param>
    /// <param name="request">Filtering and pagination options</param>
    /// <param name="companyCode">Optional company code filter</param>
    /// <param name="dateLimit">Optional date limit for filtering</param>
    /// <returns>Paginated list of job task detail summaries</returns>
    Task<MuiDataGridResponse<JobTaskDetailSummary>> GetByTaskNo(string eTaxNo, MuiDataGridQueryOption request, string companyCode = null, DateTime dateLimit = default);

    /// <summary>
    /// Gets a summary report of job task details based on query parameters
    /// </summary>
    /// <param name="companyCode">The company code</param>
    /// <param name="etaxNo">The task number</param>
    /// <param name="request">Query parameters for filtering</param>
    /// <returns>List of job task detail summaries</returns>
    Task<List<JobTaskDetailSummary>> GetJobDetailReportSummaryXlsx(string companyCode, string etaxNo, ReportQueryXlsx request);

    /// <summary>
    /// Gets daily job task details for a specific date with pagination
    /// </summary>
    /// <param name="companyCode">The company code</param>
    /// <param name="productCode">The product code</param>
    /// <param name="templateNo">The template number</param>
    /// <param name="dateString">The date to get details for</param>
    /// <param name="query">Pagination options</param>
    /// <returns>Paginated list of daily job task details</returns>
    Task<MuiDataGridResponse<ReportJobTaskDaily>> GetJobTaskDetailsForDate(string companyCode, string productCode, string templateNo, string dateString, MuiDataGridQueryOption query);

    /// <summary>
    /// Gets job task details with cancellation history for a date range
    /// </summary>
    /// <param name="companyCode">The company code</param>
    /// <param name="startDate">Start date</param>
    /// <param name="endDate">End date</param>
    /// <returns>List of job task details with cancellation history</returns>
    Task<List<ReportJobTaskDetailWithCancelHistory>> GetJobTaskByDateDocumentAsync(string companyCode, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Removes existing documents from import data by targeting a specific document with the latest sent date
    /// </summary>
    /// <param name="companyCode">The company code</param>
    /// <param name="model">The data import model containing documents to check</param>
    /// <returns>Filtered data import model with existing documents removed</returns>
    Task<DataImportModel> RemoveExistedDocument(string companyCode, DataImportModel model);


    /// <summary>
    /// Returns the most recent row for each document number that matches the request.
    /// </summary>
    Task<List<JobTaskDetailDto>> GetLatestJobTaskDetailsByDocumentNo(string companyCode, DocumentSearchRequest request);

    /// <summary>
    /// Paged document counts per company.
    /// </summary>
    Task<MuiDataGridResponse<ReportJobTaskDetailCount>> GetReportJobTaskDetailCount(string companyCode, MuiDataGridQueryOption query);
}
