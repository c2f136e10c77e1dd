/*
 * Colour constants as six-digit hex RGB strings with a leading hash, used for message styling.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class LineMessageColor
    {
        public const string HeaderTextHexColor = "#1C1C22";
        public const string LightTextHexColor = "#525260";
        public const string HighlightHexColor = "#116DFC";
        public const string ButtonHexColor = "#21CE9B";
    }
}
