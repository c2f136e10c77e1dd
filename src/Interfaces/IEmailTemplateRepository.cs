using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Repository interface for EmailTemplate entity
/// </summary>
public interface IEmailTemplateRepository : IRepository<EmailTemplate>
{
    /// <summary>
    /// Gets all email templates
    /// </summary>
    /// <returns>A task containing a list of all email templates</returns>
    Task<List<EmailTemplate>> GetAllAsync();

    /// <summary>
    /// Gets email templates by company code
    /// </summary>
    /// <param name="companyCode">The company code to filter by</param>
    /// <returns>A task containing a list of email templates for the specified company</returns>
    Task<List<EmailTemplate>> GetByCompanyCodeAsync(string companyCode);

    /// <summary>
    /// Gets email template by template ID
    /// </summary>
    /// <param name="templateId">The template ID</param>
    /// <returns>A task containing the email template if found, otherwise null</returns>
    Task<EmailTemplate> GetByTemplateIdAsync(int templateId);

    /// <summary>
    /// Gets email template by template ID and company code
    /// </summary>
    /// <param name="templateId">The template ID</param>
    /// <param name="companyCode">The company code</param>
    /// <returns>A task containing the email template if found, otherwise null</returns>
    Task<EmailTemplate> GetByTemplateIdAndCompanyCodeAsync(int templateId, string companyCode);

    /// <summary>
    /// Gets email template by DisplayTemplateId and CompanyCode for duplicate check
    /// </summary>
    /// <param name="displayTemplateId">The DisplayTemplateId to check</param>
    /// <param name="companyCode">The company code</param>
    /// <returns>A task containing the email template if found, otherwise null</returns>
    Task<EmailTemplate> GetByDisplayTemplateIdAndCompanyCodeAsync(int displayTemplateId, string companyCode);

    /// <summary>
    /// Gets email template by DisplayTemplateId and CompanyCode with write lock to prevent race condition
    /// </summary>
    /// <param name="displayTemplateId">The DisplayTemplateId to check</param>
    /// <param name="companyCode">The company code</param>
    /// <returns>A task containing the email template if found, otherwise null</returns>
    Task<EmailTemplate> GetByDisplayTemplateIdAndCompanyCodeForUpdateAsync(int displayTemplateId, string companyCode);

    /// <summary>
    /// Gets email template count by client ID
    /// </summary>
    /// <param name="companyCode">The client ID (company code)</param>
    /// <returns>A task containing the email template count</returns>
    Task<EmailTemplateCountData> GetTemplateCountByCompanyCodeAsync(string companyCode);
}
