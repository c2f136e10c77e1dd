using eTaxGo.Domain.Core.Enums;

namespace eTaxGo.Core.Domain.ViewModels;

/// <summary>
/// Request model for creating a custom email template
/// </summary>
public class CreateEmailTemplateRequestViewModel
{
    /// <summary>
    /// Template name
    /// </summary>
    public string TemplateName { get; set; }
    
    /// <summary>
    /// Whether the template is active
    /// </summary>
    public bool IsActive { get; set; }
    
    /// <summary>
    /// Whether this template is set as default
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Template content in each language
    /// </summary>
    public List<EmailTemplateContentViewModel> Contents { get; set; }
}

/// <summary>
/// Response model for template creation
/// </summary>
public class CreateEmailTemplateResponseViewModel
{
    /// <summary>
    /// Generated template ID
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
    /// Whether this template is set as default
    /// </summary>
    public bool IsDefault { get; set; }
}

/// <summary>
/// ViewModel for custom email template item
/// </summary>
public class CustomEmailTemplateViewModel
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
    /// Whether this template is set as default
    /// </summary>
    public bool IsDefault { get; set; }
}
