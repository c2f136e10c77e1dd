/*
 * Declares data access for per-document job task rows, keyed mostly by eTaxNo plus document number
 * and often scoped by company code. It combines existence checks, several lookups and paged grid
 * queries, dropdown sources, and targeted status updates that return an int or a success flag.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Dtos;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IJobTaskDetailRepository : IRepository<JobTaskDetail>
{
    Task<bool> IsHaveDocumentToRdByCompanyCode(string companyCode);

    Task<bool> IsHaveDocumentByCompanyCode(string companyCode);

    Task<List<JobTaskDetail>> GetByTaskNo(string eTaxNo);

    /// <summary>
    /// Overload for a Syncfusion grid request. companyCode is optional, and dateLimit takes
    /// default(DateTime) when omitted.
    /// </summary>
    Task<ListWithIndexOf<JobTaskDetailSummary>> GetByTaskNo(string eTaxNo, SyncfusionDataAdapterRequest adapterRequest, string? companyCode = null, DateTime dateLimit = default);

    /// <summary>
    /// The email and SMS variants both return full rows for one eTaxNo.
    /// </summary>
    Task<List<JobTaskDetail>> GetForSendEmailByTaskNo(string eTaxNo);

    Task<List<JobTaskDetail>> GetForSendSmsByTaskNo(string eTaxNo);

    /// <summary>
    /// GetByKey has four overloads: by conversation ID alone, by eTaxNo and document number, by
    /// that pair plus company code, and by a five-part key of company, product, template, document
    /// and conversation ID.
    /// </summary>
    Task<JobTaskDetail> GetByKey(string conversationId);

    Task<JobTaskDetail> GetByKey(string eTaxNo, string documentNo);

    Task<JobTaskDetail> GetByKey(string companyCode, string productCode, string templateNo, string documentNo, string conversationId);

    /// <summary>
    /// Returns a history view row; companyCode defaults to null when omitted.
    /// </summary>
    Task<VwJobTaskDetailHistory> GetTaskDetail(string eTaxNo, string documentNo, string companyCode = null);

    /// <summary>
    /// This check and the next one take the same four-part key of document code, company, product
    /// and template number.
    /// </summary>
    Task<bool> IsDocumentExistByCodeAsync(string documentCode, string companyCode, string productCode, string templateNo);

    Task<bool> IsDocumentSentByCodeAsync(string documentCode, string companyCode, string productCode, string templateNo);

    Task UpdateStatusToReviseByDocumentNo(string documentNo, string companyCode, string productCode, string templateNo);

    /// <summary>
    /// The email and SMS failure queries each take one company and a range running from dateStart
    /// to dateEnd.
    /// </summary>
    Task<List<JobTaskDetail>> GetJobEmailFailByCompanyCodeAndDate(string companyCode, DateTime dateStart, DateTime dateEnd);

    Task<List<JobTaskDetail>> GetJobSmsFailByCompanyCodeAndDate(string companyCode, DateTime dateStart, DateTime dateEnd);

    /// <summary>
    /// Sets a single JobStatus for everything under one eTaxNo and returns a success flag.
    /// </summary>
    Task<bool> UpdateJobStatusByJobNo(string eTaxNo, JobStatus status);

    /// <summary>
    /// Sets the email delivery status of one document identified by eTaxNo and document number.
    /// </summary>
    Task<bool> UpdateEmailStatusReport(string eTaxNo, string documentNo, DeliveryStatus status);

    Task<JobTaskDetail> GetByDocumentNoAsync(string documentNo);
    
    /// <summary>
    /// The two overloads differ in both input and output: this one takes a company and a delivery
    /// model and returns strings, while the other takes a manual job DTO and returns duplicate
    /// DTOs.
    /// </summary>
    Task<List<string>> IsExistDocumentNoByTypeAsync(string companyCode, DeliveryModel documentDelivery);
    
    Task<List<JobTaskDetailManualDuplicateDto>> IsExistDocumentNoByTypeAsync(JobTaskManualDto jobTask);
    
    /// <summary>
    /// Writes a status ID, message and status date to one document and returns an int.
    /// </summary>
    Task<int> UpdateStatusAsync(string eTaxNo, string documentNo, DateTime dateStatus, int statusId, string message);
    /// <summary>
    /// The summary grid and the three dropdown sources below all take the same company code and
    /// MuiDataGridQueryOption.
    /// </summary>
    Task<MuiDataGridResponse<JobTaskDetailSummaryDto>> GetJobTaskDetailSummaryAsync(string companyCode, MuiDataGridQueryOption query);
    Task<List<TextValue>> GetJobTaskDetailCreatedByDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query);
    Task<List<TextValue>> GetJobTaskDetailSellerNameDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query);
    Task<List<TextValue>> GetJobTaskDetailDocumentTypeDropdownItemsAsync(string companyCode, MuiDataGridQueryOption query);

    /// <summary>
    /// Company-scoped overload of the single-argument GetByDocumentNoAsync.
    /// </summary>
    Task<JobTaskDetail> GetByDocumentNoAsync(string documentNo, string companyCode);

    /// <summary>
    /// Gets JobTaskDetail by ETaxNo and DocumentNo
    /// </summary>
    /// <param name="eTaxNo">The ETaxNo of the task</param>
    /// <param name="documentNo">The document number</param>
    /// <param name="companyCode">The company code</param>
    /// <returns>JobTaskDetail with all related entities, or null if not found</returns>
    Task<JobTaskDetail> GetByKey(string eTaxNo, string documentNo, string companyCode);

    Task<JobTaskDetail> GetByTaskEtaxNoAndDocumentNo(string eTaxNo, string documentNo);
    
    /// <summary>
    /// isGenerated selects only generated files, as the service-side comment on the matching method
    /// states.
    /// </summary>
    Task<List<JobTaskDetail>> GetJobTaskDetailsByEtaxNoAsync(string etaxNo, bool isGenerated);

    /// <summary>
    /// documents are the document strings listed in a processed file, matched under one etaxNo; the
    /// return value is the number of updated records.
    /// </summary>
    Task<int> UpdateJobTaskDetailsByDocuments(string etaxNo, List<string> documents);

    /// <summary>
    /// status is a nullable TransferRdStatus, so null is an accepted value.
    /// </summary>
    Task<int> UpdateRDStatusAsync(string etaxNo, string documentNo, TransferRdStatus? status);

    Task<JobTaskDetail> GetJobTaskDetailByConversationIdAsync(string conversationId);

    /// <summary>
    /// All filters are optional, and take defaults to 100 rows per call.
    /// </summary>
    Task<List<JobTaskDetail>> GetJobTaskDetailsAsync(
        string? conversationId = null,
        DateTime? startDate = null,
        DateTime? endDate = null,
        int take = 100);

    /// <summary>
    /// Stamps DateRegenerated on the listed JobTaskDetail rows.
    /// </summary>
    /// <param name="keys">Composite keys of the rows to stamp (ETaxNo + DocumentNo)</param>
    Task StampDateRegeneratedBatchAsync(List<(string ETaxNo, string DocumentNo)> keys);

      /// <summary>
    /// Gets JobTaskDetail by list of DocumentNo for a specific company code
    /// </summary>
    /// <param name="documentNos">List of document numbers</param>
    /// <param name="companyCode">The company code</param>
    /// <param name="trackChange">Whether to track the entity changes for updates</param>
    /// <returns>List of JobTaskDetail matching the criteria</returns>
    Task<List<JobTaskDetail>> GetByDocumentNoListAsync(List<string> documentNos, string companyCode, bool trackChange = false);

}
