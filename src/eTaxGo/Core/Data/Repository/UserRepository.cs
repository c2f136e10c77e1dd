/*
 * Extends the generic user repository with a direct last-login update.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class UserRepository(CoreContext context) : Repository<User>(context), IUserRepository
{
    /// <summary>
    /// ExecuteUpdateAsync sends one UPDATE straight to the database, skipping the change tracker
    /// and SaveChanges; an unknown id changes no row.
    /// </summary>
    public Task UpdateLastLoginAsync(string userId, DateTime dateAccessed) =>
        DbSet.Where(w => w.Id == userId).ExecuteUpdateAsync(s => s.SetProperty(p => p.LastLogin, dateAccessed));
}
