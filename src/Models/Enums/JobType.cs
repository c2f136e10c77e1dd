/*
 * Job execution kinds; Batch is 0, so it is the default.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum JobType
    {
        Batch = 0,
        Realtime = 1
    }
}
