using eTaxGo.Core.Domain.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces;

/// <summary>
/// Service interface for EmailTemplate and EmailTemplateSetting operations
/// </summary>
public interface IEmailTemplateService
{
    /// <summary>
    /// Gets all custom email templates
    /// </summary>
    /// <returns>List of custom email templates</returns>
    Task<List<CustomEmailTemplateViewModel>> GetAllEmailTemplatesAsync();

    /// <summary>
    /// Gets email template detail by template ID
    /// </summary>
    /// <param name="templateId">The template ID</param>
    /// <returns>Email template detail response</returns>
    Task<EmailTemplateDetailResponseViewModel> GetEmailTemplateDetailByTemplateIdAsync(string templateId);

    /// <summary>
    /// Creates a new email template
    /// </summary>
    /// <param name="request">Create email template request</param>
    /// <returns>Create email template response</returns>
    Task<CreateEmailTemplateResponseViewModel> CreateEmailTemplateAsync(CreateEmailTemplateRequestViewModel request);
    
    /// <summary>
    /// Updates an existing email template
    /// </summary>
    /// <param name="request">Update email template request</param>
    /// <returns>Update email template response</returns>
    Task<UpdateEmailTemplateResponseViewModel> UpdateEmailTemplateAsync(UpdateEmailTemplateRequestViewModel request);

    /// <summary>
    /// Gets email template settings for a company profile
    /// </summary>
    /// <param name="companyProfileId">The company profile ID</param>
    /// <returns>Email template settings response</returns>
    Task<EmailTemplateSettingsResponseViewModel> GetEmailTemplateSettingsAsync(string companyProfileId);

    /// <summary>
    /// Updates email template settings for a company profile
    /// </summary>
    /// <param name="companyProfileId">The company profile ID</param>
    /// <param name="request">The email template settings update request</param>
    /// <returns>Email template settings update response</returns>
    Task<EmailTemplateSettingsUpdateResponseViewModel> UpdateEmailTemplateSettingsAsync(string companyProfileId, EmailTemplateSettingsRequestViewModel request);

    /// <summary>
    /// Gets email template count by client ID and system default max limit
    /// </summary>
    /// <param name="clientId">The client ID</param>
    /// <returns>Email template count response</returns>
    Task<EmailTemplateCountResponseViewModel> GetEmailTemplateCountByClientIdAsync(string clientId);
}
