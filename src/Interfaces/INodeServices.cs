/*
 * Invokes a named export of the module at a path and returns a T.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface INodeServices
    {
        Task<T> InvokeModuleAsync<T>(string modulePath, string exportName, params object[] args);
    }
}
