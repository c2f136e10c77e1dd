/*
 * Culture-name strings, th-TH and en-GB, in the form CultureInfo accepts.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class DocumentLanguageType
    {
        public const string Thai = "th-TH";
        public const string English = "en-GB";
    }
}
