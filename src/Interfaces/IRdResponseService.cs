/*
 * Adds a TraderRegistration and an RdProfile through separate asynchronous calls.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRdResponseService
    {
        Task AddTraderRegisterAsync(TraderRegistration data);
        Task AddRdProfileAsync(RdProfile data);
    }
}
