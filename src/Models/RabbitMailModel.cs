/*
 * Defines a mail message and a mail result, each generic over a Data payload. RabbitMailObject
 * extends MailMessage but declares its own Subject, which hides the base property, so code holding
 * the object as a MailMessage reads and writes a different Subject. RabbitMailResult reports
 * success, a message, and errors as a raw JToken that can take any JSON shape.
 */
using eTaxGo.Domain.Core.ViewModels;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;

namespace eTaxGo.Core.Domain.Models;

public class RabbitMailObject<T> : MailMessage
{
    public string Subject { get; set; }
    public int TemplateId { get; set; }
    public string ToEmail { get; set; }
    public string ToName { get; set; }
    public string FromEmail { get; set; }
    public string FromName { get; set; }
    public string ?Language { get; set; }
    public T Data { get; set; }
}

public class RabbitMailResult<T>
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; }
    public JToken Errors { get; set; }
    public T Data { get; set; }
}
