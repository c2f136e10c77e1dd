/*
 * Holds shared constants: the message type names for core email, SMS, job task, job task detail
 * and RD processing events, three lists that group EventHistoryType values into general, email and
 * SMS history sets, and two generated regular expressions. The PDF pattern matches text ending in
 * "/pdf" after at least one character and captures the prefix, so "INV-001/pdf" yields "INV-001".
 * The whitespace pattern matches runs of two or more whitespace characters.
 */
using System.Text.RegularExpressions;
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain;

public static partial class Constants
{
    public const string EventMessageTypeEmailDelivery = "Core.EmailDelivery";
    public const string EventMessageTypeSmsDelivery = "Core.SmsDelivery";
    public const string EventMessageTypeJobTask = "Core.JobTask";
    public const string EventMessageTypeJobTaskDetail = "Core.JobTaskDetail";
    public const string EventMessageTypeProcessRd = "Core.ProcessRd";

    public static readonly List<EventHistoryType> HistoryGroup = new()
    {
        EventHistoryType.Created,
        EventHistoryType.Failed,
        EventHistoryType.CreatedRef,
        EventHistoryType.RefDocument,
    };

    public static readonly List<EventHistoryType> EmailHistoryGroup = new()
    {
        EventHistoryType.SendEmail,
        EventHistoryType.ResendEmail,
        EventHistoryType.SendEmailFailed,
    };

    public static readonly List<EventHistoryType> SmsHistoryGroup = new()
    {
        EventHistoryType.SendSMS,
        EventHistoryType.ResendSMS,
        EventHistoryType.SendSmsFailed,
    };

	/// <summary>
	/// Used in CompanyDrive service
	/// </summary>
	[GeneratedRegex(@"^(.*.)\/pdf$")]
	public static partial Regex GetPdfByDocumentNoPattern();

    /// <summary>
    /// Used by ServiceCommon and TKSLibrary (obsolete)
    /// </summary>
    [GeneratedRegex(@"\s{2,}")]
    public static partial Regex GetWhitespacePattern();
}
