/*
 * E-mail send results start at 1, so default 0 matches no member.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum EmailSendType
    {
        Success = 1,
        Cancelled = 2
    }
}
