/*
 * Application identifier enum with one member, ETaxGo, valued 104.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum IntegrationApplication
    {
        ETaxGo = 104
    }
}
