/*
 * Language codes with a gap, English 1 and Thai 3; default 0 matches neither.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum LanguageType
    {
        English = 1,
        Thai = 3
    }
}
