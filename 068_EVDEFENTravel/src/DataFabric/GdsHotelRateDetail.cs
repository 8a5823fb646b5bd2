/*
 * Turns a hotel rate's free-text lines into an optional start date and rate, keeping the raw lines
 * for display. Each pattern in HotelCheckInRegex is tried on the joined text, and a later match
 * overwrites earlier results.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsHotelRateDetail
{
    [JsonConstructor]
    public GdsHotelRateDetail()
    {
    }

    public GdsHotelRateDetail(DateTime checkin, string[] freetext)
    {
        // Joining with newlines lets the pattern's whitespace gap cross lines, so the day-month
        // and rate may sit on adjacent lines.
        var text = string.Join("\n", freetext);

        foreach (var regexFn in HotelCheckInRegex)
        {
            var match = regexFn().Match(text);
            if (!match.Success) continue;
            // For example "12Mar 150.00" gives day 12, month Mar and rate 150.00; a non-month word
            // or an impossible day throws here.
            if (match.Groups["day"].Success
                && int.TryParse(match.Groups["day"].Value, out var daym)
                && match.Groups["month3"].Success
                && match.Groups["month3"].Value.Length == 3)
            {
                StartDate = new DateTime(checkin.Year,
                    DateTime.ParseExact(match.Groups["month3"].Value, "MMM", CultureInfo.InvariantCulture).Month, daym);
                // The year comes from check-in: with check-in in late December, "05Jan" first
                // lands before it and is moved to January of the next year.
                if (StartDate.Value.Date < checkin.Date) StartDate = StartDate.Value.AddYears(1);
            }

            // The rate is read even when the date part fails, and text like "1.2.3" leaves Rate
            // unchanged.
            if (decimal.TryParse(match.Groups["rate"].Value, NumberStyles.Number, CultureInfo.InvariantCulture,
                    out var rate)) Rate = rate;
        }

        Text = freetext;
    }

    public DateTime? StartDate { get; set; }
    public decimal? Rate { get; set; }
    public string[] Text { get; set; }

    [GeneratedRegex("(?<day>\\d\\d)(?<month3>\\w\\w\\w)\\s+(?<rate>[\\d\\.]+)", RegexOptions.None, 10000)]
    private static partial Regex HotelCheckInRegex1();

    public static Func<Regex>[] HotelCheckInRegex { get; } = { HotelCheckInRegex1 };

    public string ToHumanString()
    {
        // If either value is set, a missing one shows as blank beside the dash.
        return StartDate != null || Rate != null
            ? (StartDate?.ToString("M", GlobalSettings.BackofficeCulture) + " - " +
               Rate?.ToString("F", GlobalSettings.BackofficeCulture))
            : (Text != null
                ? string.Join("\n", Text)
                : null);
    }
}
