/*
 * Declares two async reads of job task details for RD delivery within a company and date range.
 * The first defaults limit to 1000; the second requires limit explicitly.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IDeliveryService
    {
        Task<List<JobTaskDetailForRdDelivery>> GetJobTaskDetailForRdDelivery(string companyCode, string productCode, string templateNo, DateTime dateStart, DateTime dateEnd, int limit = 1000);
        Task<List<JobTaskDetailForRdDelivery>> GetJobTaskDetailWaitingSendRdCustomAsync(string companyCode, DateTime dateStart, DateTime dateEnd, int limit, CancellationToken cancellationToken = default);
    }
}
