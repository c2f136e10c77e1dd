/*
 * Gives RdResponseLog rows only the shared members of the generic repository.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;

namespace eTaxGo.Core.Data.Repository;

public class RdResponseLogRepository(CoreContext context) : Repository<RdResponseLog>(context), IRdResponseLogRepository
{
}
