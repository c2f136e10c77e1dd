/*
 * Declares no members; it serves only as a type.
 */
namespace eTaxGo.Domain.Core.ViewModels
{
    public class Indexable
    {
    }
}
