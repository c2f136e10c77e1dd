/*
 * Adds a lookup of the latest RdDeliveryReport for a conversation id.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRdDeliveryReportRepository : IRepository<RdDeliveryReport>
    {
        Task<RdDeliveryReport> GetLatestByConversationIdAsync(string conversationId);
    }
}
