/*
 * Declares an email template content view model with no properties.
 */
namespace eTaxGo.Core.Domain.ViewModels;

public class EmailTemplateContentViewModel
{
}
