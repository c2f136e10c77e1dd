/*
 * Access levels; Admin is 0, so an unset value reads as Admin.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum UserAccessLevel
    {
        SuperAdmin = 99,
        Admin = 0,
        User = 1
    }
}
