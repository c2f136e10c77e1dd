// Stand-in for TKSLibrary's culture helper; no registry serves it.
using System.Globalization;

namespace TKSLibrary;

public static class CultureInfoHelper
{
    public static readonly CultureInfo CultureInfoEN = CultureInfo.GetCultureInfo("en-US");
}
