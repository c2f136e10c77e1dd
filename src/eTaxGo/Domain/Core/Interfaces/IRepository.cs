namespace eTaxGo.Domain.Core.Interfaces
{
    public interface IRepository<TEntity> where TEntity : class
    {
        void Add(TEntity obj);
        void Update(TEntity obj);
        IQueryable<TEntity> GetAll();
        Task<TEntity> GetByIdAsync(params object[] keyValues);
        Task<int> SaveChangesAsync();
    }
}
