/*
 * Commits the context's pending changes; Commit is true only when SaveChanges wrote at least one
 * entry.
 */
using eTaxGo.Core.Data.Context;

namespace eTaxGo.Core.Data.Repository;

public class UnitOfWork(CoreContext context) : IUnitOfWork
{
    public bool Commit() => context.SaveChanges() > 0;

    public void Dispose()
    {
        context.Dispose();
        GC.SuppressFinalize(this);
    }
}
