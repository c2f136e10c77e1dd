/*
 * Result of an email template update: template id and name, active and default flags, and version
 * number.
 */
namespace eTaxGo.Core.Domain.ViewModels;
public class UpdateEmailTemplateResponseViewModel
{
    public string TemplateId { get; set; }
    public string TemplateName { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; }
    public int Version { get; set; }
}
