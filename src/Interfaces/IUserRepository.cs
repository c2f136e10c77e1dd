namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IUserRepository : IRepository<User>
    {
        /// <summary>
        /// Stores when the user last logged in.
        /// </summary>
        Task UpdateLastLoginAsync(string userId, DateTime dateAccessed);
    }
}
