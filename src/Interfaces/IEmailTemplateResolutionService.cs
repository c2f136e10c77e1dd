using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Service responsible for resolving the correct email template content
/// by traversing System Fallback → Company Default → Document Configuration.
/// </summary>
public interface IEmailTemplateResolutionService
{
    /// <summary>
    /// Resolves the best email template content for a given company, document type, and language code.
    /// </summary>
    /// <param name="companyProfileId">The company code</param>
    /// <param name="documentCode">The document code (e.g., ApprovalEmail, WelcomeEmail)</param>
    /// <param name="languageCode">The normalized language code (e.g., en-US, th-TH, ja-JP)</param>
    /// <returns>
    /// The resolved EmailTemplateContent index, or null if no active template exists at any level.
    /// </returns>
    Task<EmailTemplateContent> ResolveTemplateAsync(string companyProfileId, string documentCode, string languageCode);

    /// <summary>
    /// Overload: resolves using a pre-normalized numeric languageId.
    /// Use this overload when the caller has already normalized the language code into a LanguageId.
    /// </summary>
    /// <param name="companyProfileId">The company code</param>
    /// <param name="documentCode">The document code</param>
    /// <param name="languageId">The numeric LanguageId (1=en-US, 2=th-TH, 3=ja-JP)</param>
    /// <returns>The resolved EmailTemplateContent index, or null if no active template exists at any level.</returns>
    Task<EmailTemplateContent> ResolveTemplateAsync(string companyProfileId, string documentCode, int languageId);
}
