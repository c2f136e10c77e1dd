/*
 * Platform group identifiers as six-digit strings, matched as text; they are not consecutive.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class IntegrationPlatformGroup
    {
        public const string LineETaxGo = "400033";
        public const string ShopeeEtaxGo = "400041";
        public const string LazadaEtaxGo = "400046";
        public const string WebHookETaxGo = "400017";
    }
}
