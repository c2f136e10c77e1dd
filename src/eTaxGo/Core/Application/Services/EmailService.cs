/*
 * Sends one HTML mail per call through SmtpClient, either to a server or as a file in a pickup
 * directory; every other IEmailService member throws NotSupportedException.
 */
using eTaxGo.Core.Domain.Interfaces;
using Gofive.RabbitMail.Client.Common;
using Gofive.RabbitMail.Client.Models;
using Microsoft.Extensions.Configuration;
using System.Net.Mail;

namespace eTaxGo.Core.Application.Services;

/// <summary>
/// Sends mail with SmtpClient from the MailSettings section: Host, Port and Sender, or a
/// PickupDirectory that, when set, takes the mail instead of a server.
/// </summary>
public class EmailService(IConfiguration configuration) : IEmailService
{
    public async Task SendAsync(string to, string message, string subject, List<EmailAttachment> attachments = null)
    {
        var settings = configuration.GetSection("MailSettings");
        // Settings are read on each call, so a configuration change applies to the next send; Port
        // falls back to 25 when missing.
        using var client = new SmtpClient(settings["Host"], settings.GetValue("Port", 25));
        var pickupDirectory = settings["PickupDirectory"];
        // With a pickup directory, each message is written there as a file and no connection to
        // Host is made; the directory is created first and passed as an absolute path, which
        // SmtpClient requires.
        if (!string.IsNullOrEmpty(pickupDirectory))
        {
            Directory.CreateDirectory(pickupDirectory);
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.PickupDirectoryLocation = Path.GetFullPath(pickupDirectory);
        }

        // MailMessage throws when Sender is missing or empty, so that setting must be present.
        using var mail = new MailMessage(settings["Sender"], to, subject, message) { IsBodyHtml = true };
        await client.SendMailAsync(mail);
    }

    /// <summary>
    /// Callers must use SendAsync, because this member and the members below throw.
    /// </summary>
    public Task<RabbitMailResponse> SendWithGetResponseAsync(string to, string message, string subject, List<EmailAttachment> attachments = null, string replyTo = null, string sender = null, string callbackUrl = null, string fromName = null) => throw new NotSupportedException();

    public Task<bool> SendEmail<T>(RabbitMailObject<T> model) => throw new NotSupportedException();

    public Task<RabbitMailResponse> SendNotificationFromHtmlTemplate(Dictionary<string, string> data, string templateFilePath, string to, string subject, List<EmailAttachment> attachments = null, string replyTo = null, string sender = null, string callback = null, string fromName = null) => throw new NotSupportedException();

    public Task RegisterDomainAsync(RabbitDomainRequest model) => throw new NotSupportedException();
}
