/*
 * Creates or updates a company's running number settings from a request model, reads them back and
 * checks prefix use.
 */
using eTaxGo.Core.Domain.ViewModels.RunningNumberSetting;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRunningNumberSettingService
    {
        Task<ResponseMessage> CreateOrUpdateRunningNumberSettings(RunningNumberSettingRequestModel payload);
        Task<ResponseMessage> GetRunningNumberSettings(string companyCode);
        /// <summary>
        /// Parameters come in the order prefix, documentCode, companyCode, unlike the repository
        /// method, which takes companyCode, prefix, documentCode.
        /// </summary>
        Task<bool> IsPrefixInUseAsync(string prefix, string documentCode, string companyCode);
    }
}
