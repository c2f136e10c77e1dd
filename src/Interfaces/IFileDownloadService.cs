/*
 * Declares fetching a template file, chosen by file extension, wrapped in a ResponseMessage.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IFileDownloadService
{
    Task<ResponseMessage> GetTemplateFile(string fileExtension);
}
