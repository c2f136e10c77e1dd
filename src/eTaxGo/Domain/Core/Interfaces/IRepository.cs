/*
 * Generic data-access contract: add or update entities, query all, find by key, and save pending
 * changes.
 */
namespace eTaxGo.Domain.Core.Interfaces
{
    public interface IRepository<TEntity> where TEntity : class
    {
        void Add(TEntity entity);
        void Update(TEntity entity);
        IQueryable<TEntity> GetAll();
        Task<TEntity> GetByIdAsync(params object[] keyValues);
        Task<int> SaveChangesAsync();
    }
}
