/*
 * Error codes numbered 1 to 5 implicitly, in declaration order.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum ErrorList
    {
        JobTaskNotFound = 1,
        TemplateNotFound,
        CompanyNotFound,
        CompanyProfileNotFound,
        ProductNotFound,
    }
}
