/*
 * Cache contract for removing one entry by key and for compacting by a percentage.
 */
namespace eTaxGo.Core.Domain.Interfaces;

public interface ICacheManagementService
{
    #region Function

    bool RemoveByKey(string key);
    bool Compact(double percentage);

    #endregion Function
}
