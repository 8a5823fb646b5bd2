/*
 * Formats dates in back-office time and measures offsets from the current back-office clock.
 */
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Extensions;

public static class DateTimeExtensions
{
    public static string ToFriendlyFullDateTime(this DateTime? value, bool isHtml = true)
    {
        if (value == null)
            return string.Empty;

        return ToFriendlyFullDateTime(value!.Value, isHtml);
    }

    public static string ToFriendlyFullDateTime(this DateTime value, bool isHtml = true)
    {
        var localTime = value.ToBackOfficeTime();
        // The HTML form puts short date and short time in separate non-wrapping spans; the plain
        // form uses the culture's general G pattern.
        return isHtml
            ? $@"<span class=""nowrap"">{localTime:d}</span> <span class=""text-muted initialism nowrap"">{localTime:t}</span>"
            : localTime.ToString("G");
    }

    public static double GetTimeDifference(this DateTime dateTime)
    {
        var timeFormBackoffice = DateTimeHelper.CurrentTZTime(GlobalSettings.BackofficeTimezone);

        // Positive when dateTime is later than back-office now; a point 90.6 seconds ahead gives
        // 91.
        return Math.Round((dateTime - timeFormBackoffice).TotalSeconds);
    }
}
