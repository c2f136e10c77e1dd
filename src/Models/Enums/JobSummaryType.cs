/*
 * Summary categories PDF, Email and RD, numbered 1 to 3.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum JobSummaryType
    {
        PDF = 1,
        Email = 2,
        RD = 3
    }
}
