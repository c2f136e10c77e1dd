/*
 * Declares asynchronous operations on job task requests. Summaries and counts are scoped by
 * company code, and requests can be looked up by request id or line user id. It also covers adding
 * a request from a delivery object, updating its status and deleting by liff id.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IJobTaskRequestsService
    {
        Task<ResponseMessage> GetJobRequestSummaries(string companyCode, MuiDataGridQueryOption query);
        Task<ResponseMessage> GetCountJobRequest(string companyCode);
        Task<JobTaskRequestResponse> GetRequestInfo(Guid jobTaskRequestId, CancellationToken cancellationToken);
        Task<JobTaskRequests> AddJobRequest(JobTaskRequestDelivery data);
        Task<List<JobTaskRequestDto>> GetJobTaskByLineUserId(string lineUserId);
        /// <summary>
        /// The caller passes the current entity along with the new status id and receives a
        /// JobTaskRequests value back.
        /// </summary>
        Task<JobTaskRequests> UpdateJobRequestStatus(int statusId, JobTaskRequests currentData);
        Task<JobTaskRequestDto> GetJobRequestByRequestId(Guid requestId);
        Task<bool> DeleteJobTaskByLiffId(string liffId, string companyCode);
    }
}
