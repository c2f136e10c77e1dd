/*
 * Summary amount categories numbered 1 to 5; default 0 matches none.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum JobSummaryAmountType
    {
        Waiting = 1,
        Success = 2,
        Failed = 3,
        Accepted = 4,
        Rejected = 5
    }
}
