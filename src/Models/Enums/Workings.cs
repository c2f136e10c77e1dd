/*
 * Combinable work flags, each a power of two, so IsXml | IsPdf gives 3.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    [System.Flags]
    public enum Workings
    {
        None = 0,
        IsXml = 1,
        IsPdf = 2,
        IsPdfA3 = 4,
        IsSigning = 8,
        IsPrinting = 16,
        IsPreProcess = 32
    }
}
