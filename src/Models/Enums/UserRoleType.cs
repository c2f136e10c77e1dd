/*
 * Role type enum with one member, Admin, valued 101.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum UserRoleType
    {
        Admin = 101
    }
}
