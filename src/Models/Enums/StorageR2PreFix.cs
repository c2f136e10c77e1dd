/*
 * Storage prefix kinds; InBox is 0, so it is the default value.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum StorageR2PreFix
    {
        InBox = 0,
        OutBox = 1
    }
}
