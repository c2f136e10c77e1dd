/*
 * List row for a PDF template: id, name, and active and default flags.
 */
namespace eTaxGo.Core.Domain.ViewModels;

public class PdfTemplateListViewModel
{
    public string TemplateId { get; set; }
    public string TemplateName { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; }
}
