// Stand-in for CronExpressionDescriptor's ExpressionDescriptor: describes a cron expression of five
// (minute hour day month weekday), six (seconds first) or seven (year last) fields in English.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CronExpressionDescriptor
{
    public static class ExpressionDescriptor
    {
        private static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
        private static readonly string[] DayNames = CultureInfo.InvariantCulture.DateTimeFormat.DayNames;
        private static readonly string[] MonthAbbreviations = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
        private static readonly string[] DayAbbreviations = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

        /// <summary>
        /// For example "30 8 * * 1-5" gives "At 08:30, Monday through Friday" and "*/15 * * * *"
        /// gives "Every 15 minutes". An expression without five to seven fields throws
        /// FormatException.
        /// </summary>
        public static string GetDescription(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression))
                throw new FormatException("Cron expression is empty.");

            var fields = expression.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 5 || fields.Length > 7)
                throw new FormatException($"Cron expression \"{expression}\" must have 5 to 7 fields.");

            var seconds = fields.Length >= 6 ? fields[0] : "0";
            var offset = fields.Length >= 6 ? 1 : 0;
            var minutes = fields[offset];
            var hours = fields[offset + 1];
            var dayOfMonth = fields[offset + 2];
            var month = fields[offset + 3];
            var dayOfWeek = fields[offset + 4];
            var year = fields.Length == 7 ? fields[6] : "*";

            var parts = new List<string> { DescribeTime(seconds, minutes, hours) };

            if (!IsAny(dayOfMonth))
                parts.Add(DescribeField(dayOfMonth, "day", v => v, "of the month", "on day"));
            // Quartz forms such as L, W or 5#3 are not interpreted here, so DayName finds no name
            // and the text is shown as it stands ("only on 5#3"). CronExpressionDescriptor
            // describes these forms, for example as the third Friday of the month.
            if (!IsAny(dayOfWeek))
                parts.Add(DescribeField(dayOfWeek, "day of the week", DayName, null, "only on"));
            if (!IsAny(month))
                parts.Add(DescribeField(month, "month", MonthName, null, "only in"));
            if (!IsAny(year))
                parts.Add(DescribeField(year, "year", v => v, null, "only in"));

            return string.Join(", ", parts.Where(p => !string.IsNullOrEmpty(p)));
        }

        private static bool IsAny(string field) => field == "*" || field == "?";

        private static bool IsNumber(string field) => int.TryParse(field, NumberStyles.None, CultureInfo.InvariantCulture, out _);

        private static string DescribeTime(string seconds, string minutes, string hours)
        {
            // Fixed hours and minutes give clock times, e.g. "At 08:30" or "At 08:00 and 17:00".
            if (IsNumber(seconds) && IsNumber(minutes) && hours.Split(',').All(IsNumber))
            {
                var times = hours.Split(',').Select(h => FormatTime(h, minutes, seconds)).ToArray();
                return "At " + JoinList(times);
            }

            var parts = new List<string>();
            if (!(IsNumber(seconds) && int.Parse(seconds, CultureInfo.InvariantCulture) == 0))
                parts.Add(DescribeField(seconds, "second", v => v, "past the minute", "at"));
            if (IsAny(minutes))
                parts.Add("Every minute");
            else
                parts.Add(DescribeField(minutes, "minute", v => v, "past the hour", "at"));
            if (!IsAny(hours))
                parts.Add(DescribeField(hours, "hour", v => FormatTime(v, "0", "0"), null, "at"));
            var text = string.Join(", ", parts);
            return char.ToUpperInvariant(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Describes one field: a list ("a, b and c"), a step ("every n units"), a range ("a
        /// through b") or a single value.
        /// </summary>
        private static string DescribeField(string field, string unit, Func<string, string> name, string suffix, string prefix)
        {
            string text;
            if (field.Contains(','))
            {
                text = prefix + " " + JoinList(field.Split(',').Select(n => DescribeSingle(n, unit, name)).ToArray());
            }
            else if (field.Contains('/'))
            {
                var stepParts = field.Split('/');
                var start = stepParts[0];
                var step = stepParts[1];
                text = $"every {step} {unit}s";
                if (start.Contains('-'))
                {
                    var range = start.Split('-');
                    text += $", {name(range[0])} through {name(range[1])}";
                }
                else if (!IsAny(start) && start != "0")
                {
                    text += $", starting at {name(start)}";
                }
                return text;
            }
            else if (field.Contains('-'))
            {
                var range = field.Split('-');
                text = $"{name(range[0])} through {name(range[1])}";
                return unit == "minute" || unit == "second" ? $"{unit}s {range[0]} through {range[1]} {suffix}".TrimEnd() : text;
            }
            else
            {
                text = unit == "minute" || unit == "second" ? $"{prefix} {field} {unit}s" : prefix + " " + name(field);
            }

            return suffix != null ? $"{text} {suffix}" : text;
        }

        private static string DescribeSingle(string value, string unit, Func<string, string> name)
        {
            if (value.Contains('-'))
            {
                var range = value.Split('-');
                return $"{name(range[0])} through {name(range[1])}";
            }
            return name(value);
        }

        private static string FormatTime(string hours, string minutes, string seconds)
        {
            var h = int.Parse(hours, CultureInfo.InvariantCulture);
            var m = int.Parse(minutes, CultureInfo.InvariantCulture);
            var s = int.Parse(seconds, CultureInfo.InvariantCulture);
            // Times are written on a 24-hour clock ("08:30"). By default CronExpressionDescriptor
            // writes English times on a 12-hour clock with AM/PM ("08:30 AM") unless
            // Use24HourTimeFormat is set in its options.
            return s == 0 ? $"{h:00}:{m:00}" : $"{h:00}:{m:00}:{s:00}";
        }

        private static string DayName(string value)
        {
            var i = Array.IndexOf(DayAbbreviations, value.ToUpperInvariant());
            if (i < 0 && int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out var n))
                i = n % 7; // 0 and 7 are both Sunday
            return i >= 0 ? DayNames[i] : value;
        }

        private static string MonthName(string value)
        {
            var i = Array.IndexOf(MonthAbbreviations, value.ToUpperInvariant());
            if (i < 0 && int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out var n) && n >= 1 && n <= 12)
                i = n - 1;
            return i >= 0 ? MonthNames[i] : value;
        }

        private static string JoinList(IReadOnlyList<string> items)
        {
            return items.Count == 1 ? items[0] : string.Join(", ", items.Take(items.Count - 1)) + " and " + items[items.Count - 1];
        }
    }
}
