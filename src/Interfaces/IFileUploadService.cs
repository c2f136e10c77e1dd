/*
 * Declares uploading a batch of form files as job files for one company code.
 */
using eTaxGo.Domain.Core.ViewModels;
using Microsoft.AspNetCore.Http;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IFileUploadService
{
    Task<ResponseMessage> UploadJobFiles(List<IFormFile> files, string companyCode);
}
