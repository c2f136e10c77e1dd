/*
 * Record kinds numbered 1 to 7; inserting a member renumbers the ones after it.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum DnsNo
    {
        TypeA = 1,
        TXT,
        MX,
        SPF,
        CNAME,
        CNAMEDK,
        CNAMELINK
    }
}
