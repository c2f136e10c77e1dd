/*
 * Sends a notification rendered from a named HTML template and key-value data, with optional
 * attachments.
 */
using Gofive.RabbitMail.Client.Common;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IMsTeamNotificationService
    {
        Task<bool> SendNotificationFromHtmlTemplate(Dictionary<string, string> data, string htmlTemplateName, ConfigType configType, string subject, List<EmailAttachment>? attachments = null);
    }
}
