// Stand-in for the ZonedDateTime library; no registry serves it.
namespace ZonedDateTime;

public static class ZonedDateTimeHelper
{
    private static readonly TimeZoneInfo Bangkok = TimeZoneInfo.FindSystemTimeZoneById("Asia/Bangkok");

    /// <summary>
    /// The current time in Thailand.
    /// </summary>
    public static DateTime Now => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Bangkok);
}
