using eTaxGo.Core.Domain.Entities;

namespace eTaxGo.Core.Domain.ViewModels;

/// <summary>
/// ViewModel for email template details
/// </summary>
public class CustomEmailTemplateDetailViewModel
{
    /// <summary>
    /// Template ID
    /// </summary>
    public string TemplateId { get; set; }

    /// <summary>
    /// Template name
    /// </summary>
    public string TemplateName { get; set; }

    /// <summary>
    /// Whether the template is active
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Template content in Thai
    /// </summary>
    public string ContentTH { get; set; }
    
    /// <summary>
    /// Template content in English
    /// </summary>
    public string ContentEN { get; set; }
    
    /// <summary>
    /// Last updated date
    /// </summary>
    public DateTime UpdatedAt { get; set; }
}
