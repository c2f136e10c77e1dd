/*
 * Reads RdDeliveryReport rows through the generic repository, adding one query for the most
 * recently modified report of a conversation.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class RdDeliveryReportRepository(CoreContext context) : Repository<RdDeliveryReport>(context), IRdDeliveryReportRepository
{
    /// <summary>
    /// Resolves to null when no report has the id.
    /// </summary>
    public Task<RdDeliveryReport> GetLatestByConversationIdAsync(string conversationId) =>
        DbSet.Where(w => w.ConversationId == conversationId).OrderByDescending(o => o.DateModified).FirstOrDefaultAsync();
}
