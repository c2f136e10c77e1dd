/*
 * Records a request log built from an action, JSON content, an eTax number and a Response,
 * returning an int. Logs can be read back by id or by eTax number.
 */
using eTaxGo.Core.Domain.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRequestLogService
    {
        Task<int> AddRequestLog(string action, string jsonContent, string eTaxNo, Response response, bool? isBatch);
        Task<string> GetLogDataAsync(long id);
        Task<RequestLog> GetLogById(long id);
        Task<RequestLog> GetLogByEtaxNoAsync(string etaxNo);
    }
}
