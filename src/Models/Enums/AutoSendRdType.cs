/*
 * Automatic RD send modes; None is 0, so it is the default value.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum AutoSendRdType
    {
        None = 0,
        Auto = 1,
        Custom = 2,
        EndOfRound = 3
    }
}
