/*
 * Declares an empty entity type with no properties or behavior.
 */
namespace eTaxGo.Core.Domain.Entities
{
    public class CustomerDetail
    {
    }
}
