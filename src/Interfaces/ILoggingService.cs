/*
 * Logs a message together with a model of any type T.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ILoggingService
    {
        void Log<T>(string message, T model);
    }
}
