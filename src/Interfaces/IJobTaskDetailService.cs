using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;
using System.Diagnostics.CodeAnalysis;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Delivery, status and listing operations for invoice documents.
/// </summary>
public interface IJobTaskDetailService
{
    /// <summary>
    /// Language defaults to en-GB. This overload takes no buyer email.
    /// </summary>
    Task<bool> SendDocumentToBuyer(string eTaxNo, string documentNo, string language = "en-GB", CancellationToken cancellationToken = default);
    Task<MuiDataGridResponse<JobTaskDetailSummaryDto>> GetJobTaskDetailSummaryAsync(string companyCode, MuiDataGridQueryOption query);
    Task<List<TextValue>> GetJobTaskDetailCreatedByDropdownItemsAsync(string companyCode, MuiDataGridQueryOption adapterRequest);
    Task<List<TextValue>> GetJobTaskDetailSellerNameDropdownItemsAsync(string companyCode, MuiDataGridQueryOption adapterRequest);
    Task<List<TextValue>> GetJobTaskDetailDocumentTypeDropdownItemsAsync(string companyCode, MuiDataGridQueryOption adapterRequest);
    /// <summary>
    /// Sends to an explicit buyer address. isResend marks a repeat delivery.
    /// </summary>
    Task<bool> SendDocumentToBuyer(string eTaxNo, string documentNo, string emailBuyer, bool isResend = false, string language = "en-GB", CancellationToken cancellationToken = default);
    /// <summary>
    /// The string returned next to the flag carries the outcome message.
    /// </summary>
    Task<(bool, string)> CancelledAsync(string eTaxNo, string documentNo); 
    /// <summary>
    /// Applies a mail-service delivery callback to one document's status.
    /// </summary>
    Task UpdateStatusEmailCallbackAsync(string eTaxNo, string documentNo,RabbitMailCallback callback);
    
    /// <summary>
    /// Gets job task details by ETaxNo with AD_PDFStorage information
    /// </summary>
    /// <param name="etaxNo">The ETaxNo to search for</param>
    /// <param name="isGenerated">Whether to get only generated files</param>
    /// <returns>List of job task details</returns>
    Task<List<JobTaskDetail>> GetJobTaskDetailsByEtaxNoAsync(string etaxNo, bool isGenerated);

    /// <summary>
    /// Updates JobTaskDetail records mentioned in the file
    /// </summary>
    /// <param name="etaxNo">The ETaxNo of the processed file</param>
    /// <param name="documents">List of document strings</param>
    /// <returns>Number of updated records</returns>
    Task<int> UpdateJobTaskDetailsByDocuments(string etaxNo, List<string> documents);

    /// <summary>
    /// Update RD Status of job task details
    /// </summary>
    /// <param name="etaxNo">The ETaxNo to search for</param>
    /// <param name="documentNo">The document number to search for</param>
    /// <param name="status">The status to update</param>
    /// <returns>Number of updated records</returns>
    Task<int> UpdateRDStatusAsync(string etaxNo, string documentNo, TransferRdStatus? status);
    
    /// <summary>
    /// Gets a JobTaskDetail record by ETaxNo (etaxgono) and DocumentNo
    /// </summary>
    /// <param name="etaxgoNo">The ETaxNo (etaxgono) to search for</param>
    /// <param name="documentNo">The document number to search for</param>
    /// <returns>JobTaskDetail record with AD_PDFStorage information, or null if not found</returns>
    Task<JobTaskDetail> GetJobTaskDetailAsync(string etaxgoNo, string documentNo);

    /// <summary>
    /// Updates the status of JobTaskDetail records
    /// </summary>
    /// <param name="details">List of JobTaskDetail records that were successfully placed in queue</param>
    /// <param name="status">The new status to set</param>
    /// <param name="errorMessage">Optional error message to set</param>
    /// <returns>Task representing the async operation</returns>
    Task UpdateStatusTaskDetails(List<JobTaskDetail> details, JobStatus status, string? errorMessage = null);
    
}
