// Types that stand only in signatures nobody calls here: plain, with no members.
namespace eTaxGo.Domain.Core.Enums
{
    public enum CertType
    {
    }

    public enum DocumentDeliveryMethods
    {
    }
}
