using eTaxGo.Core.Domain.Models;
using Gofive.RabbitMail.Client.Common;
using Gofive.RabbitMail.Client.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Contract for outgoing mail. SendAsync returns no delivery result; the other members return
/// either a RabbitMailResponse or a success flag.
/// </summary>
public interface IEmailService
{
    /// <summary>
    /// Sends an email with the specified details.
    /// </summary>
    /// <param name="to">The email address of the recipient.</param>
    /// <param name="message">The content of the email message.</param>
    /// <param name="subject">The subject of the email.</param>
    /// <param name="attachments">A list of email attachments.</param>
    /// <returns>A task that represents the asynchronous send operation.</returns>
    Task SendAsync(string to, string message, string subject, List<EmailAttachment> attachments = null);

    /// <summary>
    /// Sends an email with the specified details and returns the response.
    /// </summary>
    /// <param name="to">The email address of the recipient.</param>
    /// <param name="message">The content of the email message.</param>
    /// <param name="subject">The subject of the email.</param>
    /// <param name="attachments">A list of email attachments.</param>
    /// <param name="replyTo">Optional email address for reply-to header.</param>
    /// <param name="sender">Optional sender's email address.</param>
    /// <param name="callbackUrl">Optional callback URL for email delivery status updates.</param>
    /// <param name="fromName">Optional display name of the sender.</param>
    /// <returns>A task that represents the asynchronous send operation.</returns>
    Task<RabbitMailResponse> SendWithGetResponseAsync(string to, string message, string subject, List<EmailAttachment> attachments = null, string replyTo = null, string sender = null, string callbackUrl = null, string fromName = null);

    /// <summary>
    /// Sends an email using a pre-defined rabbit mail model.
    /// </summary>
    /// <param name="model">RabbitMailModel of the email to be sent.</param>
    Task<bool> SendEmail<T>(RabbitMailObject<T> model);

    /// <summary>
    /// Sends an email notification using an HTML template with data substitution.
    /// </summary>
    /// <param name="data">Dynamic data to replace placeholders in the template.</param>
    /// <param name="templateFilePath">Path to the HTML template file.</param>
    /// <param name="to">The recipient's email address.</param>
    /// <param name="subject">The subject of the email.</param>
    /// <param name="attachments">Optional list of email attachments.</param>
    /// <param name="replyTo">Optional email address for reply-to header.</param>
    /// <param name="sender">Optional sender's email address.</param>
    /// <param name="callback">Optional callback URL for email delivery status updates.</param>
    Task<RabbitMailResponse> SendNotificationFromHtmlTemplate(Dictionary<string, string> data, string templateFilePath, string to, string subject, List<EmailAttachment> attachments = null, string replyTo = null, string sender = null, string callback = null, string fromName = null);
    
    /// <summary>
    /// Registers a new domain with the email service.
    /// </summary>
    /// <param name="model">The domain registration request containing domain, companyCode, countryCode, and phoneCode.</param>
    /// <returns>A task that represents the asynchronous register operation.</returns>
    Task RegisterDomainAsync(RabbitDomainRequest model);
}
