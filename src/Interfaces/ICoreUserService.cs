/*
 * Declares two parameterless async reads: a user info view model and a User entity.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICoreUserService
    {
        Task<UserInfoViewModel> GetCoreUserInfo();
        Task<User> GetCoreSystemUser();
    }
}
