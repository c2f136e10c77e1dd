namespace eTaxGo.Domain.Core.Interfaces
{
    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        /// Saves the pending changes; false when nothing could be saved.
        /// </summary>
        bool Commit();
    }
}
