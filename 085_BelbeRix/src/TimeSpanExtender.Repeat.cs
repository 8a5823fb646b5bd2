/*
 * Rounds time spans to minute steps and renders them as hour strings, time-zone offsets and
 * localized phrases. Every ToHumanString overload funnels into the one taking showSeconds and a
 * language code. That method picks a language, handles the extreme values, and joins day, hour,
 * minute and second parts, with PluralStrings supplying the wording and separators.
 */
using System.Globalization;
using System.Text;

namespace BelbeRix;

public static class TimeSpanExtender
{
    public static TimeSpan Round(this TimeSpan ts, int minutes)
    {
        // Math.Round uses banker's rounding by default, so an exact midpoint goes to the even
        // step: with 15-minute steps, 22 minutes gives 15 and 7.5 minutes gives 0.
        return TimeSpan.FromMinutes(Math.Round(ts.TotalMinutes / minutes) * minutes);
    }

    public static TimeSpan RoundUp(this TimeSpan ts, int minutes)
    {
        // Total minutes are first rounded to a whole number, then any remainder pushes up to the
        // next step. For example, 61.4 minutes with 15-minute steps becomes 61, remainder 1, so (4
        // + 1) * 15 = 75. Negative spans have a non-positive remainder and truncate toward zero
        // instead.
        var roundedTimeSpan = (int)Math.Round(ts.TotalMinutes);
        var div = roundedTimeSpan % minutes > 0 ? 1 : 0;
        var result = ((roundedTimeSpan / minutes) + div) * minutes;
        return TimeSpan.FromMinutes(result);
    }

    public static string ToShortestString(this TimeSpan ts)
    {
        // Whole hours are shown as total hours truncated to whole hours, so 90 minutes shows "1:30" and 2
        // hours shows "2".
        return ts.Minutes == 0 ?
           $"{(int)ts.TotalHours:N0}" :
           $"{(int)ts.TotalHours:N0}:{ts.Minutes:D2}";
    }

    public static string ToTZ(this TimeSpan ts)
    {
        // The sign is "+" only for a positive total, and hours and minutes are made absolute
        // separately. So -5:30 has TotalHours -5.5, cast to -5, and Minutes -30, which prints
        // "-5:30".
        return ts.Minutes != 0 ?
            $"{(ts.TotalMinutes > 0 ? "+" : "-")}{Math.Abs((int)ts.TotalHours):D}:{Math.Abs(ts.Minutes):D2}" :
            $"{(ts.TotalMinutes > 0 ? "+" : "-")}{Math.Abs((int)ts.TotalHours):D}";
    }

    public static string ToHumanString(this TimeSpan? ts)
    {
        return ts?.ToHumanString(false) ?? string.Empty;
    }

    public static string ToHumanString(this TimeSpan? ts, bool showSeconds)
    {
        return ts?.ToHumanString(showSeconds, (string)null) ?? string.Empty;
    }

    public static string ToHumanString(this TimeSpan ts)
    {
        return ts.ToHumanString(false, (string)null);
    }

    public static string ToHumanString(this TimeSpan ts, CultureInfo ci)
    {
        return ts.ToHumanString(false, ci);
    }

    public static string ToGeneralString(this TimeSpan ts, string cultureId = "en-GB")
    {
        DateTimeFormatInfo formatInfo = CultureInfo.CreateSpecificCulture(cultureId).DateTimeFormat;
        return ts.ToString("g", formatInfo);
    }

    public static string ToHumanString(this TimeSpan ts, bool showSeconds, CultureInfo ci)
    {
        string lang = ci?.TwoLetterISOLanguageName;
        return ts.ToHumanString(showSeconds, lang);
    }

    public static string ToHumanString(this TimeSpan ts, bool showSeconds, string lang = null)
    {
        if (string.IsNullOrWhiteSpace(lang))
            lang = CallDataContext.UICultureId?[..2].ToLowerInvariant() ?? "en";
        else
            lang = lang.ToLowerInvariant();

        if (lang == "iv")
            lang = "en"; // Mobile appusing localization key, which shall be used for numbers-related translations (e.g. durations, pluralization etc)

        if (ts == TimeSpan.MaxValue || ts == TimeSpan.MinValue) // K2-1625
        {
            return lang switch
            {
                "ru" => "не определено",
                "sv" => "inte definierad",
                _ => "not defined"
            };
        }

        // Floor is used rather than ts.Days, so for a negative span the day count rounds down
        // instead of toward zero.
        int days = (int)Math.Floor(ts.TotalDays);
        int hours = ts.Hours;
        int minutes = ts.Minutes;
        int seconds = ts.Seconds;
        var result = new StringBuilder();

        if (days != 0)
            result.Append(PluralStrings.GetPluralString(lang, "day", days, "N0", false));

        if (hours != 0)
        {
            // A separator goes before a part only when something already precedes it.
            // TimeSpanSeparator1 is used when another part will follow, and TimeSpanSeparatorLast
            // before the final part: one day, two hours and thirty minutes get separator 1 and
            // then the last separator.
            if (result.Length > 0)
            {
                if (minutes != 0 || (showSeconds && seconds != 0))
                    result.Append(PluralStrings.TimeSpanSeparator1(lang));
                else
                    result.Append(PluralStrings.TimeSpanSeparatorLast(lang));
            }
            result.Append(PluralStrings.GetPluralString(lang, "hour", hours, "N0", false));
        }

        // A zero-minute part is still written when nothing else was and seconds are hidden, so
        // TimeSpan.Zero yields a minutes phrase rather than an empty string.
        if (minutes != 0 || (!showSeconds && result.Length == 0))
        {
            if (result.Length > 0)
            {
                if (showSeconds && seconds != 0)
                    result.Append(PluralStrings.TimeSpanSeparator1(lang));
                else
                    result.Append(PluralStrings.TimeSpanSeparatorLast(lang));
            }
            result.Append(PluralStrings.GetPluralString(lang, "minute", minutes, "N0", false));
        }

        if (showSeconds)
        {
            // With seconds shown, a zero span prints zero seconds here; seconds always come last,
            // so they take the last separator.
            if (seconds != 0 || result.Length == 0)
            {
                if (result.Length > 0)
                    result.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                result.Append(PluralStrings.GetPluralString(lang, "second", seconds, "N0", false));
            }
        }

        return result.ToString();
    }

    public static TimeSpan Min(this TimeSpan ts1, TimeSpan ts2)
    {
        return ts1 < ts2 ? ts1 : ts2;
    }

    public static TimeSpan Max(this TimeSpan ts1, TimeSpan ts2)
    {
        return ts1 > ts2 ? ts1 : ts2;
    }

    public static string ToDayTimeString(this TimeSpan ts)
    {
        // Under a day the hours are unpadded, e.g. "2:05"; otherwise days lead, e.g. "1 02:05".
        return ts.Days == 0 ?
            ts.ToString("h\\:mm") :
            ts.ToString("d\\ hh\\:mm");
    }
}
