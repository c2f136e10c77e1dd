using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Repository interface for EmailTemplateContent entity
/// </summary>
public interface IEmailTemplateContentRepository : IRepository<EmailTemplateContent>
{
    /// <summary>
    /// Gets email template content by ID
    /// </summary>
    /// <param name="id">The content ID</param>
    /// <returns>The email template content or null if not found</returns>
    Task<EmailTemplateContent> GetByIdAsync(int id);

    /// <summary>
    /// Gets email template content by display template ID, language code, and active status
    /// Enforces unique constraint per active template and language
    /// </summary>
    /// <param name="displayTemplateId">The display template ID</param>
    /// <param name="languageCode">The language code</param>
    /// <param name="isActive">Whether the content must be active (default: true)</param>
    /// <returns>The email template content or null if not found</returns>
    Task<EmailTemplateContent> GetByDisplayTemplateIdAndLanguageCodeAsync(int displayTemplateId, string languageCode, bool isActive = true);
}
