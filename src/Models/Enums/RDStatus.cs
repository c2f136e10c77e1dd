/*
 * RD status enum with one member, Skipped, valued 4009.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum RDStatus
    {
        Skipped = 4009
    }
}
