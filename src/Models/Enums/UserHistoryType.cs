/*
 * History sources numbered from 1; only User is explicit, and the rest follow as 2 to 7.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum UserHistoryType
    {
        User = 1,
        System,
        Rd,
        D365BusinessCentral,
        FlowAccount,
        Shopee,
        Lazada
    }
}
