/*
 * Turns SSR text into a UTC date-time using per-carrier templates read from a semicolon-separated
 * data file. On first access the file is parsed once into a table keyed by carrier code, and each
 * template builds its own regex the first time it is matched. ProcessSsr tries the candidate
 * templates in order, and the first match supplies year, month, day, hour and minute. Parts that
 * are missing are filled from the booking date, the current time in the zone, or a given start of
 * day. GetTimeZone picks the zone those parts are read in from the template's specifier, and the
 * built value goes through TzToUtc with that zone.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

public static class TtlCalculationTemplates
{
    /// <summary>
    /// Built on first read of Templates, so the file is read at most once per process and later
    /// edits to it are not seen.
    /// </summary>
    private static readonly Lazy<ReadOnlyDictionary<string, SsrTtlTemplate[]>> LazyTemplates =
        new Lazy<ReadOnlyDictionary<string, SsrTtlTemplate[]>>(PrepareTemplates);

    private static ReadOnlyDictionary<string, SsrTtlTemplate[]> Templates => LazyTemplates.Value;

    /// <summary>
    /// Never throws: a missing file, or any exception while reading, gives an empty table, so
    /// ProcessSsr then finds no template and returns null.
    /// </summary>
    private static ReadOnlyDictionary<string, SsrTtlTemplate[]> PrepareTemplates()
    {
        var templateFile = DataPathHelper.GetFilePath("SSRTTLTemplates.csv");
        try
        {
            // file structure: carrierCode;TimeZoneSpecifier;template
            if (!File.Exists(templateFile)) return new(new Dictionary<string, SsrTtlTemplate[]>());
            var templates = new Dictionary<string, SsrTtlTemplate[]>();
            using (var stream = File.OpenRead(templateFile))
            using (var sr = new StreamReader(stream, System.Text.Encoding.UTF8)) 
            {
                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;
                    // Fields after the third are dropped, so a template cannot itself contain ';'.
                    var parts = line.Split(';');
                    if (parts.Length < 3)
                    {
                        Log.ForContext(typeof(TtlCalculationTemplates))
                            .Error("Cannot split string: {Line}", line);
                        continue;
                    }
                    if (!Enum.TryParse<TimeZoneSpecifier>(parts[1], out var tzSpecifier))
                    {
                        Log.ForContext(typeof(TtlCalculationTemplates))
                            .Error("Cannot parse Time Zone Specifier: {Tz} in line {Line}", parts[1], line);
                        continue;
                    }
                    var template = new SsrTtlTemplate(parts[0], tzSpecifier, parts[2]);
                    var carrierCode = template.CarrierCode;
                    // Several lines for the same carrier are appended in file order, and
                    // ProcessSsr tries them in that order, so an earlier, broader template hides a
                    // later one.
                    if (templates.ContainsKey(template.CarrierCode))
                    {
                        templates[carrierCode] = templates[carrierCode].Concat(new[] {template}).ToArray();
                    }
                    else
                    {
                        templates.Add(carrierCode, new[] {template});
                    }
                }
            }
            return new(templates);
        }
        catch (Exception ex)
        {
            Log.ForContext(typeof(TtlCalculationTemplates))
                .Debug(ex, "Cannot read template \"{TemplateFile}\"", templateFile);
        }
        return new(new Dictionary<string, SsrTtlTemplate[]>());
    }
    
    /// <summary>
    /// Returns null when no template matches or no zone can be found, DateTime.MaxValue for an
    /// IGNORE template, and otherwise the first matching template's date. startOfDayUsed reports
    /// whether the time came from startOfDay rather than from the SSR.
    /// </summary>
    public static DateTime? ProcessSsr(DataContext context, string departureCode, DateTime bookDate, string carrierCode, string ssr, TimeSpan? startOfDay, out bool startOfDayUsed)
    {
        startOfDayUsed = false;
        SsrTtlTemplate[] templates;
        // An empty or "*" carrier tries the templates of every carrier, and an unknown carrier
        // tries none.
        if (string.IsNullOrWhiteSpace(carrierCode) || carrierCode == "*")
            templates = Templates.SelectMany(x => x.Value).ToArray();
        else if (Templates.ContainsKey(carrierCode))
            templates = Templates[carrierCode];
        else 
            templates = Array.Empty<SsrTtlTemplate>();
        for (var i = 0; i < templates.Length; i++)
        {
            var template = templates[i];
            var m = template.TemplateRegex.Match(ssr);
            if (m.Success)
            {
                // IGNORE is handled before any zone lookup, because GetTimeZone has no case for it
                // and would throw.
                if (template.TzSpecifier == TimeZoneSpecifier.IGNORE) return DateTime.MaxValue;
                var tz = GetTimeZone(context, template.TzSpecifier, m, departureCode, carrierCode);
                if (tz == null)
                {
                    Log.ForContext(typeof(TtlCalculationTemplates))
                        .Warning(
                            "Could not get TimeZone for  template.TzSpecifier={TzSpecifier}, m={Match}, departureCode={DepartureCode}, carrierCode={CarrierCode}",
                            template.TzSpecifier, m, departureCode, carrierCode);
                    return null;
                }
                // A relative template ({+HH}) skips date assembly: for example, bookDate 10:00
                // with "05" gives 15:00 in the zone, which then goes through TzToUtc.
                if (m.Groups["addHour"].Success)
                {
                    if (int.TryParse(m.Groups["addHour"].Value, out var h)) return bookDate.AddHours(h).TzToUtc(tz);
                    Log.ForContext(typeof(TtlCalculationTemplates)).Error("Cannot parse adding of hours for {Ssr} by match {Match}", ssr, m.ToString());
                    // The group only matches two digits, so this branch is reached only if that
                    // parse still fails; it returns the current UTC time instead of null.
                    return DateTime.UtcNow;
                }
                var year = 0;
                if (m.Groups["year"].Success)
                {
                    var yearTxt = m.Groups["year"].Value;
                    // A two-digit year is read as 20yy, so "24" becomes 2024. A failed parse
                    // leaves 0, and the check below then takes bookDate.Year.
                    if (yearTxt.Length == 4) int.TryParse(yearTxt, out year);
                    else
                    {
                        if (int.TryParse(yearTxt, out year)) year += 2000;
                    }
                }
                if (year == 0)
                {
                  year = bookDate.Year;
                  // if year is not here, usually mean currrent year.
                }
                var month = 0;
                if (m.Groups["month"].Success)
                {
                    var mmm = m.Groups["month"].Value;
                    // Two characters mean a numeric month from {MM}. Anything else is compared
                    // with the twelve entries of TtlCalculations.Months, and the position plus one
                    // is used, so "MAR" gives 3 if it is the third entry.
                    if (mmm.Length == 2) int.TryParse(mmm, out month);
                    else
                    {
                        for (var j = 0; j < 12; j++)
                            if (TtlCalculations.Months[j] == mmm)
                            {
                                month = j + 1;
                                break;
                            }
                    }
                }
                if (month == 0)
                {
                    // With no month group, the month and day below come from the current time in
                    // the zone, not from bookDate.
                    month = tz.CurrentTZTime().Month;
                }
                var day = 0;
                if (m.Groups["day"].Success)
                {
                    var dd = m.Groups["day"].Value;
                    int.TryParse(dd, out day);
                }
                if (day == 0)
                {
                    day = tz.CurrentTZTime().Day;
                }
                // -1 marks an hour or minute that was not matched, so a real 00 can be told apart
                // from a missing one.
                var hour = -1;
                if (m.Groups["hour"].Success)
                {
                    var hourTxt = m.Groups["hour"].Value;
                    int.TryParse(hourTxt, out hour);
                }
                var minute = -1;
                if (m.Groups["minute"].Success)
                {
                    var minuteTxt = m.Groups["minute"].Value;
                    int.TryParse(minuteTxt, out minute);
                }
                var ms = 0;
                // An explicit 00:00 gets one millisecond, so it differs from the 00:00 used below
                // when no time was matched.
                if (hour == 0 && minute == 0) ms = 1;
                // If either part is missing, both are replaced: with startOfDay when it is given,
                // otherwise with midnight.
                if (hour == -1 || minute == -1)
                {
                    if (startOfDay.HasValue)
                    {
                        hour = startOfDay.Value.Hours;
                        minute = startOfDay.Value.Minutes;
                        startOfDayUsed = true;
                    }
                    else
                    {
                        hour = 0;
                        minute = 0;
                    }
                }
                // Moves 29 FEB forward to the next leap year so the DateTime constructor does not
                // throw; for example, 2023 becomes 2024.
                if (month == 2 && day == 29)
                {
                    while (!CultureInfo.InvariantCulture.Calendar.IsLeapYear(year)) year++;
                }
                var date = new DateTime(year, month, day, hour, minute, 0, ms); 
                // A date before booking is taken to mean next year: bookDate 20 DEC 2024 and
                // "05JAN" with no year gives 05 JAN 2024, which becomes 05 JAN 2025.
                if (date < bookDate) date = date.AddYears(1);
                date = date.TzToUtc(tz);

                Log.ForContext(typeof(TtlCalculationTemplates))
                    .Debug("ProcessSsr use template #{Index} for carrierCode:{CarrierCode} to get date {Date:u} from '{Ssr}'. tz:{Tz} departureCode:{DepartureCode}", 
                        i, carrierCode, date, ssr, tz, departureCode);
                return date;
            }
        }
        return null;
    }

    /// <summary>
    /// Each case returns as soon as it finds a zone. Cases that find nothing break to the error log
    /// and return GlobalSettings.BackofficeTimezone. GMT and NONE return directly with no fallback,
    /// and IGNORE or an undefined value throws.
    /// </summary>
    private static DateTimeZone? GetTimeZone(DataContext context, TimeZoneSpecifier tzSpecifier, Match match, string departureCode, string carrierCode)
    {
        switch (tzSpecifier)
        {
            case TimeZoneSpecifier.GMT:
                return DateTimeZone.Utc;
            case TimeZoneSpecifier.TZ:
                if (match.Groups["tz"].Success)
                {
                    var tz = match.Groups["tz"].Value;
                    // "HDQ" first tries the carrier's headquarters city zone; if that gives null,
                    // "HDQ" is still looked up in SpecialCityCodeTimezones.
                    if (tz == "HDQ")
                    {
                        var tzHdq = GetHdqDateTimeZone(context, carrierCode);
                        if (tzHdq != null) return tzHdq;
                    }
                    if (TtlCalculations.SpecialCityCodeTimezones.TryGetValue(tz, out var iana))
                    {
                        var tzClar = NodaTimeHelper.TZ.GetTzOrNull(iana);
                        if (tzClar != null) return tzClar;
                    }
                }
                break;
            case TimeZoneSpecifier.CITY:
                if (match.Groups["city"].Success)
                {
                    // Only the first place found for the code is used, even when several places
                    // share it.
                    var place = Place.FindOrCreatePlacesByIataCode(match.Groups["city"].Value, context, true).FirstOrDefault();
                    var tzCty = place?.GetTimeZone(context);
                    if (tzCty != null) return tzCty;
                }
                break;
            case TimeZoneSpecifier.COUNTRY:
                if (match.Groups["country"].Success)
                {
                    var country = Country.GetByCode(context, match.Groups["country"].Value);
                    var tzCountry = country?.GetCapital(context)?.GetTimeZone(context);
                    if (tzCountry != null) return tzCountry;
                }
                break;
            case TimeZoneSpecifier.USASTATE:
                if (match.Groups["state"].Success)
                {
                    var tzClrUsa = Place.GetTimezoneForUsaState(match.Groups["state"].Value);
                    var tzUsa = tzClrUsa == null ? null : NodaTimeHelper.TZ.GetTzOrNull(tzClrUsa);
                    if (tzUsa != null) return tzUsa;
                }
                break;
            case TimeZoneSpecifier.DEPARTURE:
                if (!string.IsNullOrWhiteSpace(departureCode))
                {
                    var place = Place.FindOrCreatePlacesByIataCode(departureCode, context, true).FirstOrDefault();
                    var tzDep = place?.GetTimeZone(context);
                    if (tzDep != null) return tzDep;
                }
                break;
            case TimeZoneSpecifier.NONE:
                // This value is returned as is, so a null here is what makes ProcessSsr log a
                // warning and return null.
                return context.ProcessingTimeZone;
            default:
                throw new ArgumentOutOfRangeException(nameof(tzSpecifier), tzSpecifier, null);
        }
        Log.ForContext(typeof(TtlCalculationTemplates))
            .Error("Cannot resolve time zone for specifier {TzSpecifier} and match {Match}", tzSpecifier, match.ToString());
        return GlobalSettings.BackofficeTimezone;
    }

    /// <summary>
    /// Returns null for an empty carrier code, a carrier with no headquarters city code, or a city
    /// that cannot be found; otherwise it returns that city's zone.
    /// </summary>
    public static DateTimeZone? GetHdqDateTimeZone(DataContext context, string carrierCode)
    {
        if (string.IsNullOrEmpty(carrierCode)) return null;
        var detailsAgt = CarrierDetails.GetDetails(context, carrierCode, false);
        if (!string.IsNullOrWhiteSpace(detailsAgt?.HeadQuarterCityCode))
        {
            var hdqCity = Place.FindCity(context, detailsAgt.HeadQuarterCityCode);
            if (hdqCity != null)
            {
                return hdqCity.GetTimeZone(context);
            }
        }
        return null;
    }
    
    /// <summary>
    /// Takes the same steps as GetHdqDateTimeZone through the async lookups, passing the
    /// cancellation token to each call.
    /// </summary>
    public static async Task<DateTimeZone?> GetHdqDateTimeZoneAsync(DataContext context, string carrierCode, CancellationToken ct)
    {
        if (string.IsNullOrEmpty(carrierCode)) return null;
        var detailsAgt = await CarrierDetails.GetDetailsAsync(context, carrierCode, false, ct).ConfigureAwait(false);
        if (!string.IsNullOrWhiteSpace(detailsAgt?.HeadQuarterCityCode))
        {
            var hdqCity = await Place.FindCityAsync(context, detailsAgt.HeadQuarterCityCode, ct).ConfigureAwait(false);
            if (hdqCity != null)
            {
                return await hdqCity.GetTimeZoneAsync(context, ct).ConfigureAwait(false);
            }
        }
        return null;
    }
    
    public class SsrTtlTemplate
    {
        public SsrTtlTemplate(string carrierCode, TimeZoneSpecifier tzSpecifier, string template)
        {
            CarrierCode = carrierCode;
            TzSpecifier = tzSpecifier;
            Template = template;
        }

        public string CarrierCode { get; }
        public TimeZoneSpecifier TzSpecifier { get; }
        public string Template { get; }

        /// <summary>
        /// Declared volatile so the unlocked first check in TemplateRegex sees a regex that another
        /// thread has fully built.
        /// </summary>
        private volatile Regex? _templateRegex;
        public Regex TemplateRegex
        {
            get
            {
                if (_templateRegex != null) return _templateRegex;
                // The second check inside the lock stops two threads that both saw null from each
                // building the regex.
                lock (this) // lock so once
                {
                    if (_templateRegex == null) 
                        _templateRegex = PrepareRegex(Template);
                }
                return _templateRegex;
            }
        }

        /// <summary>
        /// Expands placeholders in the template into a case-insensitive regex with named groups,
        /// which ProcessSsr reads by name. If building fails, the error is logged and a fixed
        /// literal pattern is returned instead, so TemplateRegex is never null.
        /// </summary>
        private static Regex PrepareRegex(string template)
        {
            try
            {
                //convert template into regex template
                var rxPattern = template.Replace(".", "\\.");
                // {yyyy} must be replaced before {yy}, and {MMM} before {MM}, because the shorter
                // placeholder's pattern would not match the longer one.
                rxPattern = rxPattern.Replace("{yyyy}", "(?<year>\\d{4})");
                rxPattern = rxPattern.Replace("{yy}", "(?<year>\\d{2})");
                rxPattern = rxPattern.Replace("{MMM}", "(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)");
                rxPattern = rxPattern.Replace("{MM}", "(?<month>\\d{2})");
                rxPattern = rxPattern.Replace("{dd}", "(?<day>\\d{2})");
                rxPattern = rxPattern.Replace("{ddd}", "(?<dow>SUN|MON|TUE|WED|THU|FRI|SAT)");
                rxPattern = rxPattern.Replace("{HH}", "(?<hour>\\d{2})");
                rxPattern = rxPattern.Replace("{+HH}", "(?<addHour>\\d{2})");
                rxPattern = rxPattern.Replace("{mm}", "(?<minute>\\d{2})");
                rxPattern = rxPattern.Replace("{cty}", "\\s?(?<city>[A-Z]{3})\\s?");
                rxPattern = rxPattern.Replace("{country}", "(?<country>[A-Z]{2})");
                rxPattern = rxPattern.Replace("{state}", "(?<state>[A-Z]{2})");
                rxPattern = rxPattern.Replace("{fltyy}", "(?<fltYear>\\d{2})");
                rxPattern = rxPattern.Replace("{fltMMM}", "(?<fltMonth>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)");
                rxPattern = rxPattern.Replace("{fltdd}", "(?<fltDay>\\d{2})");
                rxPattern = rxPattern.Replace("{fltnum}", "(?<flight>\\d{1,4})");
                rxPattern = rxPattern.Replace("{cls}", "(?<class>[A-Z])");
                rxPattern = rxPattern.Replace("{msgyy}", "(?<msgYear>\\d{2})");
                rxPattern = rxPattern.Replace("{msgMMM}", "(?<msgMonth>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)");
                rxPattern = rxPattern.Replace("{msgMM}", "(?<msgMonth>\\d{2})");
                rxPattern = rxPattern.Replace("{msgdd}", "(?<msgDay>\\d{2})");
                rxPattern = rxPattern.Replace("{msgHH}", "(?<msgHour>\\d{2})");
                rxPattern = rxPattern.Replace("{msgmm}", "(?<msgMinute>\\d{2})");
                rxPattern = rxPattern.Replace("{segstat}", "(?<segstat>[A-Z]{2})");
                rxPattern = rxPattern.Replace("{paxnum}", "(?<paxnum>\\d)");
                rxPattern = rxPattern.Replace("{*}", ".");
                rxPattern = rxPattern.Replace("{**}", "..");
                rxPattern = rxPattern.Replace("{***}", "...");
                rxPattern = rxPattern.Replace("{****}", "....");
                rxPattern = rxPattern.Replace("{*****}", ".....");
                rxPattern = rxPattern.Replace("{******}", "......");
                rxPattern = rxPattern.Replace("{tz}", "(?<tz>[A-Z]{3})");
                rxPattern = rxPattern.Replace("{tz4}", "(?<tz>[A-Z]{4})");
                rxPattern = rxPattern.Replace("{_}", "\\s*");
                // Spaces in the template become \s+, so any run of whitespace in the SSR matches;
                // longer runs are handled first.
                rxPattern = rxPattern.ReplaceAll("   ", "\\s+");
                rxPattern = rxPattern.ReplaceAll("  ", "\\s+");
                rxPattern = rxPattern.ReplaceAll(" ", "\\s+");
                // The ten-second timeout makes a slow match throw a RegexMatchTimeoutException
                // instead of running on.
                return new Regex(rxPattern, RegexOptions.Compiled|RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10));
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(TtlCalculationTemplates)).Error(ex, "Cannot construct Regex for {Template}", template);
            }
            return new Regex("NONBUILTREGEX");
        }
    }

    public enum TimeZoneSpecifier
    {
        GMT,
        TZ,
        CITY,
        COUNTRY,
        USASTATE,
        DEPARTURE,
        NONE,
        IGNORE,
    }
}
