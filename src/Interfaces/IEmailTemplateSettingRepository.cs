using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Repository interface for EmailTemplateSetting entity
/// </summary>
public interface IEmailTemplateSettingRepository : IRepository<EmailTemplateSetting>
{
    /// <summary>
    /// Gets email template settings by company profile ID
    /// </summary>
    /// <param name="companyProfileId">The company profile ID</param>
    /// <returns>List of email template settings for the company</returns>
    Task<List<EmailTemplateSetting>> GetByCompanyProfileIdAsync(string companyProfileId);

    /// <summary>
    /// Gets email template setting by company profile ID and document code
    /// </summary>
    /// <param name="companyProfileId">The company profile ID</param>
    /// <param name="documentCode">The document code</param>
    /// <returns>The email template setting or null if not found</returns>
    Task<EmailTemplateSetting> GetByCompanyProfileIdAndDocumentCodeAsync(string companyProfileId, string documentCode);
}
