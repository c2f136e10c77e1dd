/*
 * Adds RequestLog lookups by long id and by eTax number.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRequestLogRepository : IRepository<RequestLog>
    {
        Task<RequestLog> GetLogByIdAsync(long id);
        Task<RequestLog> GetLogByEtaxNo(string etaxNo);

    }
}
