/*
 * Declares no members and serves only as a type.
 */
namespace eTaxGo.Domain.Core.Interfaces
{
    public interface IUser
    {
    }
}
