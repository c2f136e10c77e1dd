namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Storage for the raw answers of the RD gateway.
    /// </summary>
    public interface IRdResponseLogRepository : IRepository<RdResponseLog>
    {
    }
}
