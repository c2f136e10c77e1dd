/*
 * Declares the service side of Excel import history. It lists history pages per company,
 * optionally narrowed to one file name, and downloads a stored file's bytes by the name given in
 * r2FileName.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;
public interface IFileImportHistoryService
{
    Task<MuiDataGridResponse<FileImportHistoryDto>> GetExcelImportHistoriesAsync(string companyCode, string fileName, MuiDataGridQueryOption query);
    Task<MuiDataGridResponse<FileImportHistoryDto>> GetAllExcelImportHistoriesAsync(string companyCode, MuiDataGridQueryOption query);
    Task<byte[]> DownloadExcelImportHistoryFileAsync(string companyCode, string r2FileName, CancellationToken cancellationToken);
}
