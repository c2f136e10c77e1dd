/*
 * Splits a reject message into system code, numeric error code, title and description in
 * RdRejectInfo. TryParse normalizes the text, strips an optional CODE: 123 header, then splits the
 * rest at a details keyword. Failing that, a header alone still counts as parsed, with the
 * remainder as title. Parse wraps TryParse and returns an unparsed result instead of false.
 */
namespace eTaxGo.Core.Domain.Helpers;

using eTaxGo.Core.Domain.ViewModels;
using System;
using System.Text.RegularExpressions;

// Shared Thai RD reject message parser.
// Input example (single line):
// "DBD: 112 เลขทะเบียนนิติบุคล :ไม่ถูกต้อง รายละเอียด :เลขทะเบียนนิติบุคคลมีจำนวนตัวเลขไม่ถึง 13 หลัก"
public static class RdRejectParser
{
    /// <summary>
    /// Matches a letter plus 1 to 7 letters, digits, _ or -, then a colon and an optional 1 to 6
    /// digit code. IgnoreCase admits lower case, hence the upper-casing later.
    /// </summary>
    private static readonly Regex HeaderPattern = new(
        @"^\s*(?<systemCode>[A-Z][A-Z0-9_-]{1,7})\s*:\s*(?<errorCode>[0-9]{1,6})?\s*",
        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    /// <summary>
    /// The lazy title stops at the first details keyword, Thai or English Detail/Details, with an
    /// optional colon. Singleline lets the description span lines, and the description needs at
    /// least one character.
    /// </summary>
    private static readonly Regex BodyPattern = new(
        @"^(?<title>.*?)\s*(?:รายละเอียด|Details?)\s*:?\s*(?<description>.+)$",
        RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    public static RdRejectInfo Parse(string? rawMessage)
    {
        // On failure the title is the raw text, not the normalized one TryParse built, and null
        // becomes empty.
        if (!TryParse(rawMessage, out var rejectInfo))
        {
            return new RdRejectInfo
            {
                IsParsed = false,
                Title = rawMessage ?? string.Empty
            };
        }

        return rejectInfo;
    }

    public static bool TryParse(string? rawMessage, out RdRejectInfo rejectInfo)
    {
        rejectInfo = new RdRejectInfo();

        if (string.IsNullOrWhiteSpace(rawMessage))
            return false;

        var normalized = NormalizeMessage(rawMessage);
        var (systemCode, errorCode, messageBody) = ExtractHeaderInformation(normalized);

        // A keyword split wins over the header-only branch. An empty title, e.g. from a body that
        // starts with the keyword, gets the fixed Thai default title.
        if (TryExtractTitleAndDescription(messageBody, out var title, out var description))
        {
            rejectInfo = new RdRejectInfo
            {
                IsParsed = true,
                SystemCode = systemCode,
                Code = errorCode,
                Title = string.IsNullOrEmpty(title) ? GetDefaultTitle() : title,
                Description = description
            };
            return true;
        }

        if (HasValidHeader(systemCode, errorCode))
        {
            rejectInfo = new RdRejectInfo
            {
                IsParsed = true,
                SystemCode = systemCode,
                Code = errorCode,
                Title = messageBody.Trim(),
                Description = string.Empty
            };
            return true;
        }

        rejectInfo = new RdRejectInfo
        {
            IsParsed = false,
            Title = normalized.Trim(),
            Description = string.Empty
        };

        return false;
    }

    private static string NormalizeMessage(string rawMessage)
    {
        return rawMessage
            .Replace('\u00A0', ' ')
            .Replace('：', ':');
    }

    private static (string systemCode, string errorCode, string messageBody) ExtractHeaderInformation(string message)
    {
        var headerMatch = HeaderPattern.Match(message);
        if (!headerMatch.Success)
            return (string.Empty, string.Empty, message);

        var systemCode = (headerMatch.Groups["systemCode"].Value ?? string.Empty).Trim().ToUpperInvariant();
        var errorCode = (headerMatch.Groups["errorCode"].Value ?? string.Empty).Trim();
        // The match is anchored at the start, so its length is the header's length and the rest is
        // the body; a message that is all header gives an empty body.
        var messageBody = headerMatch.Length >= message.Length
            ? string.Empty
            : message[headerMatch.Length..].TrimStart();

        return (systemCode, errorCode, messageBody);
    }

    private static bool TryExtractTitleAndDescription(string messageBody, out string title, out string description)
    {
        var bodyMatch = BodyPattern.Match(messageBody);
        if (bodyMatch.Success)
        {
            title = (bodyMatch.Groups["title"].Value ?? string.Empty).Trim();
            description = (bodyMatch.Groups["description"].Value ?? string.Empty).Trim();
            return true;
        }

        title = string.Empty;
        description = string.Empty;
        return false;
    }

    private static bool HasValidHeader(string systemCode, string errorCode)
    {
        return !string.IsNullOrWhiteSpace(systemCode) || !string.IsNullOrWhiteSpace(errorCode);
    }

    private static string GetDefaultTitle()
    {
        return "ไม่ผ่านการตรวจสอบ Schema";
    }
}
