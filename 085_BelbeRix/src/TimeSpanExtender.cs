/*
 * Extension methods that round, compare and format TimeSpan values. Every ToHumanString overload
 * passes its work to the version taking showSeconds and a language code. That version chooses the
 * language, then builds text from the day, hour, minute and second parts using PluralStrings. Each
 * join uses TimeSpanSeparator1 when another part follows and TimeSpanSeparatorLast before the
 * final part.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using EVDEFEN.I18n;

namespace BelbeRix
{
    public static class TimeSpanExtender
    {
        /// <summary>
        /// Rounds to the nearest multiple with Math.Round's default to-even midpoint rule. For
        /// example, 37 minutes to 15 gives 2.47, then 2, then 30, and 37.5 minutes gives 2.5, then
        /// 2, then 30.
        /// </summary>
        public static TimeSpan Round(this TimeSpan ts, int minutes)
        {
            return TimeSpan.FromMinutes(Math.Round(ts.TotalMinutes / minutes) * minutes);
        }
        /// <summary>
        /// First rounds to whole minutes, then moves up to the next multiple. For example, 61.4
        /// minutes to 15 gives 61, and since 61 % 15 = 1 the result is (4 + 1) * 15 = 75. A minutes
        /// value of 0 throws DivideByZeroException.
        /// </summary>
        public static TimeSpan RoundUp(this TimeSpan ts, int minutes)
        {
            int totalMinutes = (int)Math.Round(ts.TotalMinutes);
            int extra = totalMinutes % minutes > 0 ? 1 : 0;
            int newValue = (totalMinutes / minutes + extra) * minutes;
            return TimeSpan.FromMinutes(newValue);
        }

        /// <summary>
        /// A whole number of hours prints as the hours alone, for example "3"; otherwise the result
        /// is hours:mm, for example "2:30". N0 uses the current culture's group separator.
        /// </summary>
        public static string ToShortestString(this TimeSpan ts)
        {
            if (ts.Minutes == 0)
                return string.Format("{0:N0}", ts.TotalHours);
            else
                return string.Format("{0:N0}:{1:D2}", (int)ts.TotalHours, ts.Minutes);
        }
        /// <summary>
        /// The offset is written with an explicit sign, and minutes appear only when they are
        /// nonzero: 5h30m gives "+5:30", and -3h gives "-3".
        /// </summary>
        public static string ToTZ(this TimeSpan ts)
        {
            if (ts.Minutes != 0)
                return string.Format("{0}{1:D}:{2:D2}", ts.TotalMinutes > 0.00 ? "+" : "-", Math.Abs((int)ts.TotalHours), Math.Abs(ts.Minutes));
            else
                return string.Format("{0}{1:D}", ts.TotalMinutes > 0.00 ? "+" : "-", Math.Abs((int)ts.TotalHours));
        }

        public static string ToHumanString(this TimeSpan? ts)
        {
            if (ts.HasValue) 
                return ToHumanString(ts.Value, false);
            return string.Empty;
        }

        public static string ToHumanString(this TimeSpan? ts, bool showSeconds)
        {
            if (ts.HasValue) 
                return ToHumanString(ts.Value, showSeconds);
            return string.Empty;
        }
        public static string ToHumanString(this TimeSpan ts)
        {
            return ToHumanString(ts, false);
        }
        public static string ToHumanString(this TimeSpan ts, CultureInfo ci)
        {
            return ToHumanString(ts, false, ci);
        }
        /// <summary>
        /// "g" is the short constant TimeSpan format with the culture's separators, so 1 day
        /// 2:03:04 prints as "1:2:03:04".
        /// </summary>
        public static string ToGeneralString(this TimeSpan ts, string cultureId = "en-GB")
        {
            DateTimeFormatInfo dtfi = CultureInfo.CreateSpecificCulture(cultureId).DateTimeFormat;
            return ts.ToString("g", dtfi);

        }

        /// <summary>
        /// The culture is reduced to its two-letter language name; a null culture leaves the
        /// language empty, so the call-context fallback applies.
        /// </summary>
        public static string ToHumanString(this TimeSpan ts, bool showSeconds, CultureInfo ci)
        {
            string lang = ci?.TwoLetterISOLanguageName;
            return ToHumanString(ts, showSeconds, lang);
        }

        public static string ToHumanString(this TimeSpan ts, bool showSeconds, string? lang = null)
        {
            // Without a language, the first two characters of the call context's UI culture are
            // used, or "en" when that culture is null.
            if (string.IsNullOrWhiteSpace(lang))
                lang = CallDataContext.UICultureId?[..2]?.ToLowerInvariant() ?? "en";
            else
                lang = lang.ToLowerInvariant();
            
            // "iv" is the two-letter name of the invariant culture, and it is mapped to English.
            if (lang == "iv") lang = "en";
            // The extreme values are reported as undefined, with text for ru and sv and English
            // for every other language.
            if (ts == TimeSpan.MaxValue || ts == TimeSpan.MinValue)
            {
                switch (lang)
                {
                    case "ru":
                        return "не определено";
                    case "sv":
                        return "inte definierad";
                    default:
                        return "not defined";
                }
            }
            StringBuilder sb = new StringBuilder();

            // Days come from flooring TotalDays, and the other parts from the TimeSpan components.
            // For example, 1 day 2 hours with showSeconds off gives the day part,
            // TimeSpanSeparatorLast and the hour part; the minute part is skipped because it is 0
            // and text already exists.
            int days = (int)Math.Floor(ts.TotalDays);
            int hours = ts.Hours;
            int minutes = ts.Minutes;
            int seconds = ts.Seconds;

            if (days != 0)
                sb.Append(PluralStrings.GetPluralString(lang, "day", days, "N0", false));

            if (hours != 0)
            {
                if (sb.Length != 0)
                {
                    if (minutes != 0 || (showSeconds && seconds != 0))
                        sb.Append(PluralStrings.TimeSpanSeparator1(lang));
                    else
                        sb.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                }
                sb.Append(PluralStrings.GetPluralString(lang, "hour", hours, "N0", false));
            }
            // Minutes are also written when nothing has been written yet and seconds are hidden,
            // so a zero span still yields a zero-minute part.
            if (minutes != 0 || (!showSeconds && sb.Length == 0))
            {
                if (sb.Length != 0)
                {
                    if (showSeconds && seconds != 0)
                        sb.Append(PluralStrings.TimeSpanSeparator1(lang));
                    else
                        sb.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                }
                sb.Append(PluralStrings.GetPluralString(lang, "minute", minutes, "N0", false));
            }

            if (showSeconds)
            {
                // With seconds shown, a zero span yields a zero-second part instead.
                if (seconds != 0 || sb.Length == 0)
                {
                    if (sb.Length != 0) sb.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                    sb.Append(PluralStrings.GetPluralString(lang, "second", seconds, "N0", false));
                }
            }
            return sb.ToString();
        }

        public static TimeSpan Min(this TimeSpan ts1, TimeSpan ts2)
        {
            return ts1 < ts2 ? ts1 : ts2;
        }

        public static TimeSpan Max(this TimeSpan ts1, TimeSpan ts2)
        {
            return ts1 > ts2 ? ts1 : ts2;
        }

        /// <summary>
        /// Spans under a day print as "h:mm", for example "3:05", and longer ones as "d hh:mm", for
        /// example "1 03:05". Custom format strings carry no sign.
        /// </summary>
        public static string ToDayTimeString(this TimeSpan ts)
        {
            return ts.Days == 0 ? ts.ToString(@"h\:mm") : ts.ToString(@"d\ hh\:mm");
        }
    }
}
