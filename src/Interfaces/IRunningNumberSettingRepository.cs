/*
 * Manages a company's RunningNumberSetting rows. It reads them, adds or updates lists of them,
 * checks whether a prefix is already in use for a document code, and increments the end number
 * from a given start.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRunningNumberSettingRepository
    {
        Task<List<eTaxGo.Domain.Core.Models.RunningNumberSetting>> GetByCompanyCode(string companyCode);
        Task<List<eTaxGo.Domain.Core.Models.RunningNumberSetting>> AddRangeAsync(List<eTaxGo.Domain.Core.Models.RunningNumberSetting> runningNumberSettings);
        Task<List<eTaxGo.Domain.Core.Models.RunningNumberSetting>> UpdateRangeAsync(List<eTaxGo.Domain.Core.Models.RunningNumberSetting> runningNumberSettings);
        Task<bool> IsPrefixInUseAsync(string companyCode, string prefix, string documentCode);
        Task<int> IncrementEndNumberAsync(string companyCode, string documentCode, int startAt);
    }
}
