/*
 * Declares a storage service contract with no members to implement.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IStorageService
    {
    }
}
