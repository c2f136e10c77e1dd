/*
 * Adds to the generic JobTask repository a MUI data grid task query that is bounded by a date
 * limit.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IJobTaskV2Repository : IRepository<eTaxGo.Domain.Core.Models.JobTask>
    {
        Task<MuiDataGridResponse<JobTaskSummary>> GetTasks(string companyCode, MuiDataGridQueryOption request, DateTime dateLimit);
    }
}
