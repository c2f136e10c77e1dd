/*
 * Holds three string settings: Endpoint, ApiKey and MailDeliveryUrl, with no defaults.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class MailNotificationConfiguration
{
    public string Endpoint { get; set; }
    public string ApiKey { get; set; }
    public string MailDeliveryUrl { get; set; }
}
