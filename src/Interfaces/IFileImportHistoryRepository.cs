/*
 * Declares storage access for file import history rows. It offers two company-scoped paged grid
 * queries filtered by file extension, one also narrowed by input file name, and a create call that
 * returns a success flag.
 */
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IFileImportHistoryRepository : IRepository<FileImportHistory>
{
    Task<MuiDataGridResponse<FileImportHistoryDto>> GetListByInputFileNameAsync(string companyCode, string inputFileName, string fileExtension, MuiDataGridQueryOption query);
    Task<MuiDataGridResponse<FileImportHistoryDto>> GetAllAsync(string companyCode, string fileExtension, MuiDataGridQueryOption query);
    Task<bool> CreateHistoryAsync(FileImportHistory history);
}
