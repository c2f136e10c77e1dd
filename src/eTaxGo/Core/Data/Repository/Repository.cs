/*
 * Wraps one CoreContext and its DbSet of TEntity; Add and Update only mark entities in that
 * context, and nothing reaches the database until SaveChangesAsync, or a UnitOfWork built on the
 * same context, saves it.
 */
using eTaxGo.Core.Data.Context;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

/// <summary>
/// The members every repository shares, over the scope's context.
/// </summary>
public class Repository<TEntity>(CoreContext context) : IRepository<TEntity>, IDisposable where TEntity : class
{
    protected readonly CoreContext Db = context;
    protected readonly DbSet<TEntity> DbSet = context.Set<TEntity>();

    public virtual void Add(TEntity entity) => DbSet.Add(entity);

    public virtual void Update(TEntity entity) => DbSet.Update(entity);

    public virtual IQueryable<TEntity> GetAll() => DbSet;

    /// <summary>
    /// FindAsync returns an entity the context already tracks without a query; key values must come
    /// in the key's declared order, and a miss gives null.
    /// </summary>
    public virtual async Task<TEntity> GetByIdAsync(params object[] keyValues) => await DbSet.FindAsync(keyValues);

    public Task<int> SaveChangesAsync() => Db.SaveChangesAsync();

    /// <summary>
    /// Disposes the injected context itself, so any other object holding that same instance can no
    /// longer use it.
    /// </summary>
    public void Dispose()
    {
        Db.Dispose();
        GC.SuppressFinalize(this);
    }
}
