/*
 * Finds the earliest ticket time limit in a batch of reservation text lines and returns it in UTC,
 * together with the text that produced it. ParseTtlTextsAsync first joins continuation lines
 * through CombinePhrases. It then scans for configured immediate or indeterminable phrases, which
 * set the result to the current time or DateTime.MinValue; otherwise it filters lines by
 * configured keywords and exclusion patterns before parsing each accepted line. Each line goes to
 * TtlCalculationTemplates first, and when that yields null, ProcessDateStringAsync runs the
 * regexes in DateTimeRegexes through GetDatesForMultipleFormatsAsync, which resolves each match's
 * time zone and converts it to UTC. A previous result can be passed in, and a new one is returned
 * only when it is strictly earlier.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using System;


namespace EVDEFEN.Travel.DataFabric;

public static partial class TtlCalculations
{
    /// <summary>
    /// Month names in upper case, where index plus one is the month number; lookups compare
    /// ordinally, so only exact upper-case three-letter names resolve, for example "MAR" at index 2
    /// gives month 3.
    /// </summary>
    public static readonly string[] Months = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };

    /// <summary>
    /// Zone IDs used when a regex captures one of these codes in its city group; this table is
    /// consulted after the carrier-specific HDQ lookup fails and before any place lookup by IATA
    /// code. The values are zone IDs that are passed on to UtcToTz and TzToUtc.
    /// </summary>
    public static readonly ReadOnlyDictionary<string, string> SpecialCityCodeTimezones = new(new Dictionary<string, string>
    {
        { "AST", "America/Halifax" },
        { "CDT", "US/Central" },
        { "CET", "Europe/Warsaw" },
        { "CST", "America/Chicago" },
        { "EDT", "US/Eastern" },
        { "EST", "America/New_York" },
        { "GMT", "Etc/GMT" },
        { "JPN", "Asia/Tokyo" },
        { "MDT", "MST7MDT" },
        { "MST", "US/Mountain" },
        { "PDT", "US/Pacific" },
        { "PST", "America/Los_Angeles" },
        { "UCT", "Etc/GMT" },
        { "UTC", "Etc/GMT" },
        { "WST", "Australia/Perth" },
        { "HDQ", "Etc/GMT-14" },
        { "ZZZ", "Etc/GMT" },
        { "CAAB", "Canada/Mountain" }
    });

    /// <summary>
    /// Prefix pairs that CombinePhrases uses to glue a line onto the following one: a line starting
    /// with FirstPrefix is held, and the next line is appended, minus SecondPrefix, when it starts
    /// with SecondPrefix.
    /// </summary>
    private static readonly CombinedPrefixes[] CombinedPrefixesArray =
    {
        new("SSR OTHS AA  RITC/ ", "SSR OTHS AA  RITC/ "),
        new("SSR ADTK AA  RITK/", "SSR ADTK AA  ")
    };

    /// <summary>
    /// Returns NotFound for null or empty input and throws on a null context. With collectAllDates
    /// set, every candidate is also gathered into CollectedDates, and the immediate and
    /// indeterminable checks record a date instead of returning at once. With checkAgainstKeywords
    /// off, every line is parsed; with it on, only lines that contain a configured keyword, or that
    /// follow a dateless keyword line, are parsed.
    /// </summary>
    public static async Task<ParseTtlTextsResult> ParseTtlTextsAsync(DataContext context,
        IEnumerable<string>? phrases,
        TtlContextEnum ttlContext,
        DateTime bookDate,
        string departureCode,
        DateTime actualDepartureDate,
        bool checkAgainstKeywords,
        CancellationToken ct,
        ParseTtlTextsResult? previousResult = null,
        bool collectAllDates = false)
    {
        if (context is null) throw new ArgumentNullException(nameof(context));
        if (phrases is null)
            return ParseTtlTextsResult.NotFound;
        // The combined lines are trimmed, and continuation lines are already merged, so the phrase
        // checks and regexes see one logical remark per entry.
        var phrasesArray = CombinePhrases(phrases);

        if (phrasesArray.Length == 0)
        {
            return ParseTtlTextsResult.NotFound;
        }
        // Non-null only when all dates are wanted; the rest of the method uses its nullness to
        // choose between collecting and returning early.
        List<TextDate>? collectedDates = collectAllDates ? [] : null;

        var immediateTicketing = GDSCommonSettings.TTLImmediatePhrases;
        var indeterminablePhrases = GDSCommonSettings.TTLIndeterminablePhrases;

        // Seeding from a previous result means a date found here replaces it only if earlier; the
        // check at the end then suppresses an unchanged result.
        DateTime? foundTtl = previousResult?.FoundTtl;
        string? restrictionText = previousResult?.RestrictionText;

        // This pass runs over all lines before any date parsing, so an immediate or indeterminable
        // phrase on any line wins over dates found on other lines when not collecting.
        if (immediateTicketing.Count > 0 || indeterminablePhrases.Count > 0)
        {
            // Check for immediate ticketing or indeterminable phrases
            foreach (var text in phrasesArray)
            {
                // Check for immediate ticketing phrases
                if (immediateTicketing.Count > 0)
                {
                    // A case-insensitive substring test; each configured phrase found in the line
                    // yields one iteration, so when collecting, a line containing two phrases adds
                    // two entries.
                    var keywords = immediateTicketing.Where(k => text.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0);
                    foreach (var keyword in keywords)
                    {
                        restrictionText = text + "\nThe TTL value is set at the current time because a phrase for immediate ticket time limit was detected.";
                        // The immediate case means the ticket must be issued now, so the limit is
                        // the current UTC moment.
                        foundTtl = DateTime.UtcNow;
                        if (collectedDates is not null)
                        {
                            collectedDates.Add(new TextDate(restrictionText, foundTtl.Value));
                        }
                        else
                        {
                            // The matched keyword and line are written to history before
                            // returning, so only the first matching phrase of the first matching
                            // line is recorded.
                            await HistoryItemTtlCalculationsImmediately.RecordAsync(
                                context,
                                ttlContext,
                                keyword, 
                                text,
                                ct
                            ).ConfigureAwait(false);
                            return new ParseTtlTextsResult(foundTtl, restrictionText);
                        }
                    }
                }

                // Check for indeterminable ticket time limit phrases
                if (indeterminablePhrases.Count > 0)
                {
                    // Checked after the immediate phrases for the same line, so a line containing
                    // both kinds returns as immediate when not collecting.
                    var keywords = indeterminablePhrases.Where(k => text.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0);
                    foreach (var keyword in keywords)
                    {
                        restrictionText = text + "\nThe TTL value is set to \"beginning of time\" because a phrase for indeterminable ticket time limit was detected.";
                        // DateTime.MinValue sorts before any real date, so in the later
                        // earliest-date comparison it keeps this result unless a previous result
                        // holds the same value.
                        foundTtl = DateTime.MinValue;
                        if (collectedDates is not null)
                        {
                            collectedDates.Add(new TextDate(restrictionText, foundTtl.Value));
                        }
                        else
                        {
                            await HistoryItemTtlCalculationsIndeterminable.RecordAsync(
                                context,
                                ttlContext,
                                keyword,
                                text,
                                ct
                            ).ConfigureAwait(false);
                            return new ParseTtlTextsResult(foundTtl, restrictionText);
                        }
                    }
                }
            }
        }

        // Load and prepare data for TTL processing
        var importantOthsPhrases = GDSCommonSettings.TTLImportantPhrases
            .Where(x => x.Length > 0 && x[0] != '!')
            .ToArray();
        // Default hour and minute applied when a parsed date carries no time; left null when
        // neither context flag applies, in which case dateless matches stay at the date's midnight
        // in its zone.
        TimeSpan? startOfDay = null;
        string? infoSuffix = null;
        if (ttlContext.HasFlag(TtlContextEnum.SSR))
        {
            startOfDay = GDSCommonSettings.TtlTimeForSsr;
            infoSuffix = "\nThe TTL time is taken from the System Settings, as this SSR does not specify a time value.";
        }
        // Checked after the SSR branch, so when both flags are set and the last GDS name matches
        // the compared type name, the PQ setting and its suffix override the SSR ones.
        if ((ttlContext & TtlContextEnum.PQ) == TtlContextEnum.PQ && string.Equals(context.LastGdsName, nameof(Sabre), StringComparison.OrdinalIgnoreCase))
        {
            startOfDay = SabreSettings.SabreTTLTimeForPQ;
            infoSuffix = "\nThe TTL time is taken from the System Settings, as this PQ does not specify a time value.";
        }

        // Holds a keyword line that produced no date, so the next line is parsed without a keyword
        // check and the two texts are joined in the restriction text.
        string? lookNextDate = null;

        // Each '!' entry becomes a regex through the wildcard converter, with the '!' removed; a
        // lone "!" is skipped by the length check. With keyword checking off, no exclusion
        // applies.
        var disablePatterns = checkAgainstKeywords
            ? GDSCommonSettings.TTLImportantPhrases
                .Where(x => x.Length > 1 && x[0] == '!')
                .Select(x => RegexHelper.WildcardToRegexPattern(x.Substring(1)))
                .ToArray()
            : Array.Empty<string>();

        // Accumulates across a held line and its successor, so the suffix is added when either of
        // the joined lines used the default time; it is reset after each produced date.
        bool startOfDayUsed = false; // Track if start of day was used in processing

        // Iterate through each phrase to find and process dates
        foreach (var text in phrasesArray)
        {
            // Check if the text should be checked against keywords for a TTL matches
            bool checkDate = !string.IsNullOrWhiteSpace(lookNextDate) || !checkAgainstKeywords;
            string? acceptedPhrase = null;
            if (!checkDate)
            {
                // Check against important keywords for TTL
                acceptedPhrase = importantOthsPhrases.FirstOrDefault(ph => text.IndexOf(ph, StringComparison.OrdinalIgnoreCase) >= 0);
                if (acceptedPhrase is not null) checkDate = true;
            }

            if (!checkDate)
            {
                // Skip if no match with important phrases
                continue;
            }

            // Additional check: skip if text matches a disable TTL pattern
            if (checkAgainstKeywords && disablePatterns.Any(pattern => System.Text.RegularExpressions.Regex.IsMatch(text, pattern)))
            {
                checkDate = false;
                lookNextDate = null;
            }
            if (!checkDate)
            {
                // Skip if matches a disable pattern
                continue;
            }

            // Extract carrier code if this is an SSR
            string? carrierCode = null;
            // Only SSR lines carry a carrier code; it feeds the template step, and a null result
            // from the SSR parse leaves it null.
            if (ttlContext.HasFlag(TtlContextEnum.SSR)) carrierCode = GdsSsr.Parse(text)?.Company;

            bool templateFail = false; // Track if template processing failed

            // First try processing with templates
            var dt = TtlCalculationTemplates.ProcessSsr(context, departureCode, bookDate, carrierCode, text, startOfDay, out bool usedStartOfDay);
            // The sentinel drops the line entirely and clears any held line without falling back
            // to the regex parser.
            if (dt == DateTime.MaxValue)
            {
                lookNextDate = null;
            }
            else
            {
                startOfDayUsed |= usedStartOfDay;

                // Only a null template result triggers the general regex parser, and templateFail
                // marks that path so the line can be stored as unrecognised.
                if (dt is null)
                {
                    templateFail = true;
                    var dateResult = await ProcessDateStringAsync(context, text, bookDate, departureCode, startOfDay, ct).ConfigureAwait(false);
                    dt = dateResult.Result;
                    startOfDayUsed |= dateResult.StartOfDayUsed;
                }

                string info = text;
                // A date past departure may be a year too late from inference at a year boundary;
                // for example, booked on Dec 28 of year Y, with text read as Dec 30 of Y+1 and
                // departure on Jan 5 of Y+1, dt1 becomes Dec 30 of Y, which is not before booking,
                // so it replaces dt. A null dt compares false and skips this step.
                if (dt > actualDepartureDate)
                {
                    // Check if date should be moved to previous year (for year boundary cases)
                    var dt1 = dt.Value.AddYears(-1);
                    if (dt1 >= bookDate)
                    {
                        Log.ForContext(typeof(TtlCalculations)).Debug("TTL {Ttl} was corrected from original {OriginalTtl} for \"{Text}\"", dt1, dt, text);
                        dt = dt1;
                        info += "\n(Adjusted by subtracting one year to align with the departure date)";
                    }
                }

                if (dt is not null)
                {
                    // Dates that only the regex path could find are saved with their text and
                    // carrier for later analysis, while template successes only log the keyword.
                    if (templateFail)
                    {
                        // Collect unrecognized SSR for analysis
                        CollectUnrecognizedSsr(context, text, carrierCode, dt.Value);
                    }
                    else if (acceptedPhrase is not null)
                    {
                        Log.ForContext(typeof(TtlCalculations)).Debug("Used keyword: {Keyword}", acceptedPhrase);
                    }

                    string dtText;
                    // The held dateless line is placed first and the dated line after it,
                    // separated by CRLF, and the hold is cleared.
                    if (!string.IsNullOrWhiteSpace(lookNextDate))
                    {
                        // Combine with previous date if needed
                        dtText = $"{lookNextDate}\r\n{info}";
                        lookNextDate = null;
                    }
                    else
                    {
                        dtText = info;
                    }

                    // Add start-of-day info if it was used
                    if (startOfDayUsed && infoSuffix is not null)
                        dtText += infoSuffix;
                    // Reset here so the default-time note does not leak into the restriction text
                    // of a later, unrelated line.
                    startOfDayUsed = false;

                    if (collectedDates is not null) collectedDates.Add(new TextDate(dtText, dt.Value));

                    // Update found TTL if this is the earliest date found so far
                    if (foundTtl is null || foundTtl > dt)
                    {
                        foundTtl = dt;
                        restrictionText = dtText;
                    }
                }
                else
                {
                    // Try to get additional dates if no direct date was found
                    if (string.IsNullOrWhiteSpace(lookNextDate))
                        lookNextDate = text;
                    else
                    {
                        lookNextDate = null;
                        startOfDayUsed = false;
                    }
                }
            }
        }

        // A lifted comparison: with no previous result this is false and the result is returned;
        // with one, NotFound is returned unless the new date is strictly earlier, including when
        // nothing new was found and foundTtl still equals the seeded value.
        if (foundTtl is not null && previousResult?.FoundTtl <= foundTtl) 
            return ParseTtlTextsResult.NotFound;
        return new ParseTtlTextsResult(foundTtl, restrictionText, collectedDates?.ToArray());
    }

    /// <summary>
    /// Storing a sample is a side concern, so any exception from building or saving the entry is
    /// logged and swallowed and the date parsing continues.
    /// </summary>
    private static void CollectUnrecognizedSsr(DataContext context,
        string text,
        string? carrierCode,
        DateTime dt)
    {
        try
        {
            var newEntry = new UnrecognizedSsr(text, carrierCode, dt);
            newEntry.Save(context, false);
        }
        catch (Exception ex)
        {
            Log.ForContext(typeof(TtlCalculations)).Error(ex, nameof(CollectUnrecognizedSsr));
        }
    }

    /// <summary>
    /// Throws on a null context and returns a result with a null Result when no regex yields a
    /// date. Among all dates found it keeps the earliest by raw value, and StartOfDayUsed reflects
    /// only that chosen date.
    /// </summary>
    public static async Task<ProcessDateResult> ProcessDateStringAsync(
        DataContext context,
        string text,
        DateTime bookingDateUtc,
        string originCode,
        TimeSpan? startOfDay,
        CancellationToken ct)
    {
        if (context is null) throw new ArgumentNullException(nameof(context));
        ProcessDateResult result = new();
        var foundDates = await GetDatesForMultipleFormatsAsync(context, text, bookingDateUtc, originCode, startOfDay, Log.ForContext(typeof(TtlCalculations)), null, ct).ConfigureAwait(false);
        foreach (var foundDate in foundDates)
        {
            var dt = foundDate.DateTime;
            // The comparison uses the raw parsed value, while the value stored may be replaced by
            // the compensation below.
            if (result.Result is null || result.Result.Value > dt)
            {
                // A default time that falls before booking would give a limit already in the past;
                // if the date is today in UTC, five minutes from now is used, otherwise the
                // booking time itself. For example, with a default of 00:00 on the booking day and
                // booking at 10:00 UTC, today's case yields now plus five minutes.
                if (foundDate.StartOfDayUsed && bookingDateUtc > dt)
                {
                    // If start of day time is also in the past, compensate it
                    if (dt.Date == DateTime.UtcNow.Date)
                    {
                        dt = DateTime.UtcNow.AddMinutes(5);
                        Log.ForContext(typeof(TtlCalculations)).Warning("Compensate start of day ({StartOfDay}) term time on booking date as 5 minutes later current moment", startOfDay);
                    }
                    else
                    {
                        dt = bookingDateUtc;
                        Log.ForContext(typeof(TtlCalculations)).Warning("Compensate start of day ({StartOfDay}) term time as booking date", startOfDay);
                    }
                }
                result.Result = dt;
                result.StartOfDayUsed = foundDate.StartOfDayUsed;
            }
        }
        if (result.Result.HasValue)
            Log.ForContext(typeof(TtlCalculations)).Debug("Date from '{Text}' is {@DateResult}", text, result);
        return result;
    }


    /// <summary>
    /// Immutable result of a TTL scan; a null FoundTtl means no limit was found, and CollectedDates
    /// is set only when all dates were collected.
    /// </summary>
    public class ParseTtlTextsResult
    {
        /// <summary>
        /// A single shared instance, so callers can test it by reference as well as by its null
        /// fields.
        /// </summary>
        public static ParseTtlTextsResult NotFound { get; } = new ParseTtlTextsResult(null, null);

        public ParseTtlTextsResult(DateTime? foundTtl, 
            string? restrictionText,
            TextDate[]? collectedDates = null)
        {
            FoundTtl = foundTtl;
            RestrictionText = restrictionText;
            CollectedDates = collectedDates;
        }

        public DateTime? FoundTtl { get; }
        public string? RestrictionText { get; }
        public TextDate[]? CollectedDates { get; }
        public override string ToString()
        {
            // The "u" format gives a sortable date with a trailing Z; a null FoundTtl prints
            // nothing before the colon.
            return $"{FoundTtl:u}:{RestrictionText}";
        }
    }

    /// <summary>
    /// One candidate limit and the text that explains it, used when all dates are collected.
    /// </summary>
    public record TextDate(string Text, DateTime Date);

    /// <summary>
    /// Mutable carrier for ProcessDateStringAsync; Result stays null when no date was found.
    /// </summary>
    public class ProcessDateResult
    {
        public DateTime? Result { get; set; }
        public bool StartOfDayUsed { get; set; }
    }

    /// <summary>
    /// Returns the UTC dates from the first regex in DateTimeRegexes that yields any valid date, so
    /// later, broader regexes are tried only when earlier ones give nothing. The business context
    /// is pushed for the duration and always popped in the finally block, even on exceptions.
    /// </summary>
    private static async Task<List<FoundDates>> GetDatesForMultipleFormatsAsync(DataContext context, string text, DateTime bookingDateUtc, string originCode,
        TimeSpan? startOfDay, ILogger logger, string? carrierCode, CancellationToken ct)
    {
        try
        {
            context.PushBusinessContext($"Getting date and time from string: {text}");
            text = text.Trim();

            // Handle text forms that would otherwise lead to a wrong match.
            var pm = PullingLastLetterRegex();
            // A digit, two letters, a space and one final letter are joined by dropping the space
            // and any trailing whitespace, for example "1AB C" at the end becomes "1ABC", which
            // keeps the final letter from being read as a separate token.
            var txt = pm.Replace(text, "$1$2");
            // Only a shorter result is logged and adopted; when nothing matched, the length is
            // unchanged.
            if (txt.Length < text.Length)
            {
                logger.Debug("Text changed from {Text1} to {Text2}", text, txt);
                text = txt;
            }

            var result = new List<FoundDates>();
            foreach (var f in DateTimeRegexes)
            {
                // Every match of this regex is examined, and any number of valid matches can be
                // added before the loop stops at the end of this regex.
                var matches = f.Invoke().Matches(text);
                if (matches.Count == 0)
                {
                    // Move to next regex parser
                    continue;
                }
                foreach (Match m in matches)
                {
                    if (!m.Success)
                    {
                        continue;
                    }

                    try
                    {
                        var hasDate = true;
                        int day = -1;
                        int month = -1;
                        // The default year comes from booking, and a year before 2000, such as
                        // from an unset DateTime, is replaced by the current UTC year.
                        int year = bookingDateUtc.Year;
                        if (year < 2000)
                        {
                            year = DateTime.UtcNow.Year;
                        }

                        // A missing or blank day marks the match as time-only, which later anchors
                        // it to today in the resolved zone.
                        if (m.Groups["day"].Success)
                        {
                            var dayStr = m.Groups["day"].Value;
                            if (string.IsNullOrWhiteSpace(dayStr))
                                hasDate = false;
                            else if (!int.TryParse(dayStr, out day))
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get DAY for value '{Value}' from '{Text}'", dayStr, text);
                                hasDate = false;
                            }
                        }
                        else
                        {
                            hasDate = false;
                        }

                        // A three-character month is looked up by name, and an unknown one leaves
                        // month at -1 so validation rejects the match; other lengths are parsed as
                        // a number, as in the numeric CANX and slash forms of DateRegex.
                        if (m.Groups["month"].Success)
                        {
                            var monthStr = m.Groups["month"].Value;
                            if (string.IsNullOrWhiteSpace(monthStr))
                                hasDate = false;
                            else if (monthStr.Length == 3)
                            {
                                for (int i = 0; i < Months.Length; i++)
                                {
                                    if (Months[i] == monthStr)
                                    {
                                        month = i + 1;
                                        break;
                                    }
                                }
                            }
                            else if (!int.TryParse(monthStr, out month))
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get MONTH for value '{Value}' from '{Text}'", monthStr, text);
                                hasDate = false;
                            }
                        }

                        if (m.Groups["year"].Success)
                        {
                            var yearStr = m.Groups["year"].Value;
                            // An unparsable year skips this match only, and the remaining matches
                            // of the same regex are still tried.
                            if (!int.TryParse(yearStr, out var parsedYear))
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get YEAR for value '{Value}' from '{Text}'", yearStr, text);
                                continue;
                            }

                            // Two-digit years are taken as 2000 onwards, so "23" becomes 2023.
                            if (yearStr.Length == 2 && parsedYear < 100) parsedYear += 2000;

                            // Years more than one away from the default are rejected; for example,
                            // with a default of 2023, a parsed 2025 gives a difference of 2 and
                            // the match is skipped, while 2024 is accepted.
                            if (Math.Abs(parsedYear - year) > 1)
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get YEAR for value '{Value}' from '{Text}'. Very big difference with {Year1} ({Year2})",
                                    yearStr, text, year, parsedYear);
                                continue;
                            }

                            year = parsedYear;
                        }

                        var hasTime = false;
                        var hour = 0;
                        if (m.Groups["hour"].Success)
                        {
                            if (!int.TryParse(m.Groups["hour"].Value, out hour))
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get HOUR for value '{Value}' from '{Text}'", m.Groups["hour"].Value, text);
                                continue;
                            }
                            else hasTime = true;
                        }
                        var minute = 0;
                        if (m.Groups["minute"].Success)
                        {
                            if (!int.TryParse(m.Groups["minute"].Value, out minute))
                            {
                                logger?.Warning("GetDatesForMultipleFormats can not get MINUTE for value '{Value}' from '{Text}'", m.Groups["minute"].Value, text);
                                continue;
                            }
                            else hasTime = true;
                        }

                        bool startOfDayApplied = false;
                        // At least a date or a time is required; a date needs month 1 to 12 and
                        // day 1 to 31, and a time needs hour 0 to 23 and minute 0 to 59. A day
                        // that does not exist in its month, such as 31 in a 30-day month, passes
                        // here but throws in the DateTime constructor and is logged by the catch
                        // below.
                        if ((hasDate || hasTime) && (!hasDate || month is > 0 and < 13 && day is > 0 and < 32) && (hasTime ? hour is >= 0 and < 24 && minute >= 0 && minute < 60 : true))
                        {
                            // The default time is used only for dates without an explicit time,
                            // and startOfDayApplied marks such dates for the caller's compensation
                            // and for the text suffix.
                            if (!hasTime && startOfDay is not null)
                            {
                                hour = startOfDay.Value.Hours;
                                minute = startOfDay.Value.Minutes;
                                logger?.Debug("Use start of day as {Hour:00}:{Minute:00} for {Text}", hour, minute, text);
                                startOfDayApplied = true;
                            }
                            string? gmtmark = null;
                            if (m.Groups["gmtmark"].Success)
                                gmtmark = m.Groups["gmtmark"].Value.Trim();
                            string? departureTZmark = null;
                            if (m.Groups["departureTZmark"].Success)
                                departureTZmark = m.Groups["departureTZmark"].Value;
                            string? city = null;
                            if (m.Groups["city"].Success)
                                city = m.Groups["city"].Value;
                            // An "IRC" capture is dropped when the text contains "IRC-2", so this
                            // text gets no zone from the city.
                            if (city == "IRC" && text.IndexOf("IRC-2", StringComparison.Ordinal) >= 0)
                            {
                                city = null; // Cancellation remark
                            }
                            // "DLT" is handled as a departure marker, so the zone comes from the
                            // origin code instead of a place lookup.
                            if (city == "DLT")
                            {
                                city = null;
                                departureTZmark = "DLT";
                            }
                            string? country = null;
                            if (m.Groups["country"].Success)
                                country = m.Groups["country"].Value;
                            if (country == "OR")
                                country = null; // Wrong match

                            // Zone precedence: an explicit GMT mark, then the departure marker
                            // using the origin, then the city, then the country's capital, and the
                            // back-office zone when none of these apply or a lookup fails.
                            string? timeZone = GlobalSettings.BackofficeTimezoneId;
                            if (gmtmark is "GMT" or "GMT0" or "Z")
                            {
                                timeZone = "Etc/GMT";
                            }
                            else if (gmtmark is not null && gmtmark.StartsWith("GMT", StringComparison.Ordinal)
                                && int.TryParse(gmtmark.Substring(3), out var gmtOffset) && gmtOffset is >= -12 and <= 14)
                            {
                                // Etc/GMT zone names carry the inverted sign of the offset.
                                timeZone = gmtOffset == 0 ? "Etc/GMT" : $"Etc/GMT{-gmtOffset:+0;-0}";
                            }
                            else if (departureTZmark is not null)
                            {
                                bool ok = false;
                                // For the HDQ origin with a known carrier, the carrier-specific
                                // zone is tried first; the origin place lookup runs only if that
                                // returns null.
                                if (originCode == "HDQ" && carrierCode is not null)
                                {
                                    var tz = await TtlCalculationTemplates.GetHdqDateTimeZoneAsync(context, carrierCode, ct).ConfigureAwait(false);
                                    if (tz is not null)
                                    {
                                        ok = true;
                                        timeZone = tz.Id;
                                    }
                                }
                                if (!ok)
                                {
                                    // Only the first place returned for the code is used; if none
                                    // is found, the zone stays as it was and an error is logged.
                                    var p = (await Place.FindOrCreatePlacesByIataCodeAsync(originCode, context, true, ct, 'U').ConfigureAwait(false)).FirstOrDefault();
                                    if (p is not null)
                                    {
                                        timeZone = await p.GetTimezoneIdAsync(context, ct).ConfigureAwait(false);
                                    }
                                    else logger?.Error("GetDatesForMultipleFormats can not get ORIGIN place for value '{Value}' from '{Text}'", originCode, text);
                                }
                            }
                            else if (city is not null)
                            {
                                bool ok = false;
                                // The carrier-specific HDQ zone is tried first, and the static
                                // table and place lookup are used only if it fails.
                                if (city == "HDQ" && carrierCode is not null)
                                {
                                    var tz = await TtlCalculationTemplates.GetHdqDateTimeZoneAsync(context, carrierCode, ct).ConfigureAwait(false);
                                    if (tz is not null)
                                    {
                                        ok = true;
                                        timeZone = tz.Id;
                                    }
                                }
                                if (!ok)
                                {
                                    // "PLS" is neither in the table nor looked up, so it keeps the
                                    // back-office zone.
                                    if (SpecialCityCodeTimezones.TryGetValue(city, out var codeTimezone)) timeZone = codeTimezone;
                                    else if (city != "PLS")
                                    {
                                        var c = (await Place.FindOrCreatePlacesByIataCodeAsync(city, context, true, ct, 'U').ConfigureAwait(false)).FirstOrDefault();
                                        if (c is not null)
                                        {
                                            // PLS = PLS (point of sale); XXX has no Country, so its TimeZone is unavailable
                                            if (string.IsNullOrWhiteSpace(country) || c.CountryCode == country)
                                                timeZone = await c.GetTimezoneIdAsync(context, ct).ConfigureAwait(false);
                                        }
                                        else logger?.Error("GetDatesForMultipleFormats can not get CITY place for value '{Value}' from '{Text}'", city, text);
                                    }
                                }
                            }
                            else if (country is not null)
                            {
                                // A country alone resolves through its capital's zone; a missing
                                // country or capital is logged and the default zone stays.
                                var ctry = await Country.GetByCodeAsync(context, country, ct).ConfigureAwait(false);
                                if (ctry is not null)
                                {
                                    var capital = await ctry.GetCapitalAsync(context, ct).ConfigureAwait(false);
                                    if (capital is not null)
                                    {
                                        timeZone = await capital.GetTimezoneIdAsync(context, ct).ConfigureAwait(false);
                                    }
                                    else logger?.Error("GetDatesForMultipleFormats can not get Capital '{Capital}' for country '{Country}' from '{Text}'",
                                        ctry.CapitalName, ctry.ToString(), text);
                                }
                                else logger?.Error("GetDatesForMultipleFormats can not get COUNTRY for '{Country}' from '{Text}'", country, text);
                            }
                            // A lookup that returned null falls back to the back-office zone, so
                            // the conversions below always get a zone.
                            timeZone ??= GlobalSettings.BackofficeTimezoneId;

                            DateTime dt;
                            if (!hasDate)
                            {
                                // A time-only match is placed on today's date as seen in the
                                // resolved zone, not today in UTC.
                                dt = DateTime.UtcNow.UtcToTz(timeZone).Date;
                                dt = dt.AddHours(hour);
                                dt = dt.AddMinutes(minute);
                            }
                            else
                            {
                                // An explicit or defaulted midnight gets one millisecond, so its
                                // time of day is not zero and it is not read as a bare date.
                                dt = new DateTime(year, month, day, hour, minute, 0, (hasTime || startOfDayApplied) && hour == 0 && minute == 0 ? 1 : 0);
                            }
                            dt = dt.TzToUtc(timeZone);

                            // A time-only value already past moves to tomorrow; for example, 10:00
                            // local when it is already 14:00 local becomes 10:00 the next day.
                            if (!hasDate && dt < DateTime.UtcNow)
                            {
                                dt = dt.AddDays(1);
                            }
                            // Without an explicit year, a date more than 23 hours before booking
                            // is taken as next year; for example, booked on Nov 20 of year Y,
                            // "05JAN" read as Jan 5 of Y becomes Jan 5 of Y+1.
                            if (!m.Groups["year"].Success && bookingDateUtc.Subtract(dt).TotalHours > 23) dt = dt.AddYears(1);
                            // Back office wants to cancel before some TTL cause it will denied boarding.
                            // So all this TTL dates must be at end of day.
                            if ((hasTime || startOfDayApplied) && dt.TimeOfDay == TimeSpan.Zero)
                            {
                                dt = dt.AddSeconds(1);
                            }
                            // Collect the prefix version but only if no better ones have been coined
                            if (!m.Groups["prefix"].Success || result.Count == 0)
                                result.Add(new(dt, startOfDayApplied));

                            gmtmark = null;
                            departureTZmark = null;
                            city = null;
                            country = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures inside one match, such as an invalid calendar date, are logged
                        // with the matched text and the loop moves on to the next match.
                        logger?.Warning(ex, "Error in date parsing for text:'{Text}'", m.Value);
                    }
                }
                // Stopping at the first regex with results gives the more specific patterns
                // earlier in DateTimeRegexes priority over the broader ones.
                if (result.Count != 0)
                {
                    break;
                }
            }
            return result;
        }
        finally
        {
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// One parsed UTC date and whether the default time of day filled in its missing time.
    /// </summary>
    record FoundDates(DateTime DateTime, bool StartOfDayUsed);

    /// <summary>
    /// Pair of line prefixes for CombinePhrases; equal prefixes mean any following line with that
    /// prefix is a continuation.
    /// </summary>
    record CombinedPrefixes(string FirstPrefix, string SecondPrefix);

    /// <summary>
    /// Returns null only for null input, which the attribute tells the compiler, and otherwise
    /// returns the merged and trimmed lines.
    /// </summary>
    [return: NotNullIfNotNull(nameof(phrases))]
    private static string[]? CombinePhrases(IEnumerable<string>? phrases)
    {
        if (phrases is null) return null;

        var output = new List<string>();
        CombinedPrefixes? pair = null;
        string? tempPhrase = null;
        foreach (var phrase in phrases)
        {
            if (pair is not null)
            {
                // A follow-up line must start with SecondPrefix, and when the prefixes differ it
                // must not also start with FirstPrefix, since such a line opens a new pair. For
                // example, "SSR ADTK AA  RITK/X" followed by "SSR ADTK AA  Y" gives "SSR ADTK AA
                // RITK/XY".
                if (phrase.StartsWith(pair.SecondPrefix, StringComparison.Ordinal)
                    && (pair.SecondPrefix == pair.FirstPrefix || !phrase.StartsWith(pair.FirstPrefix, StringComparison.Ordinal)))
                {
                    output.Add(tempPhrase + phrase.Substring(pair.SecondPrefix.Length));
                    pair = null;
                    tempPhrase = null;
                    continue;
                }
                // The held line had no continuation, so it is emitted alone and the current line
                // is processed normally below, possibly opening a new pair.
                if (tempPhrase is not null)
                    output.Add(tempPhrase);
                tempPhrase = null;
                // Continue with this phrase
            }

            // After a merge the pair is cleared, so a third line with the same prefix starts a new
            // pair instead of extending the merged one.
            pair = CombinedPrefixesArray.FirstOrDefault(x => phrase.StartsWith(x.FirstPrefix, StringComparison.Ordinal));
            if (pair is not null)
            {
                tempPhrase = phrase;
                continue;
            }

            // Keep the phrase as is if no prefix pair matched.
            output.Add(phrase);
        }
        // A held line at the end of input is kept without a continuation.
        if (tempPhrase is not null)
            output.Add(tempPhrase);

        // A line ending in "//" is joined with the one after it, and the joined entry replaces
        // both.
        for (var i = 0; i < output.Count - 1; i++)
        {
            if (output[i].EndsWith("//"))
            {
                output[i] = output[i] + output[i + 1];
                output.RemoveAt(i + 1);
            }
        }

        // Trimming after joining keeps the spacing inside joined text but removes leading and
        // trailing whitespace from each entry.
        return output.Select(x => x.Trim()).ToArray();
    }

    // SSR OTHS AA  RITC/ FA PAX 2T666 2049847500173 Y/FA PAX 2T666 2049847500173/S1/P1 FARE
    //                                                                       - flight date (Y/)
    // SSR ADTK AA  RITK/ FA PAX 167T1133999067    Y/FA PAX 167T1133999067/S2/P1 RESERVED FARE
    //                                                                       - flight date (Y/)
    [GeneratedRegex(@"(\d[A-Z]{2}) ([A-Z])\s*$")]
    private static partial Regex PullingLastLetterRegex();

    // "02NOV23 TLLVU GQ 6132 V 13NOV23//2210 TLL GYEK2L15 17:11 130CT GQ/TLL FARE PLS SUB 309.00EUR..."
    // Also "ILY08NOV//TLV..." where 08NOV is a part of city code.
    // "11:11UTCJAN27//TTJ"
    // 16:20 - 07:45/07FEB//BBL
    [GeneratedRegex(@"(?<!"+
                    @" SET \d*" + "|" +
                    @"//[ \d]*" + // Zendesk issue #62138
                    ")"+
                    @"(?<prefix>/\s*)?"+ // Output only one value for "//" prefix
                    // Specialized sub-patterns
                    @"(?:" +
                    // 03SEP23 16:14
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2}) AT (?<hour>\d{2})[H:]?(?<minute>\d{2})(?<gmtmark> GMT)?"+ "|" +
                    // 24APR2024/13:35/BAK
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{4})/(?<hour>\d{2}):?(?<minute>\d{2})/(?<city>[A-Z]{3})"+ "|" +
                    // 07FEB AT 2301/BAK
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?<hour>\d{2}):?(?<minute>\d{2}) AT (?<city>[A-Z]{3})" + "|" +
                    // 13MAR IST 1607 / 17OCT IST 1548
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC) (?<city>[A-Z]{3}) (?<hour>\d{2}):?(?<minute>\d{2})" + "|" +
                    // 2359 Z/25NOV17 1713LT/25NOV2017 2358 LOCAL TIME/08NOV23 0243LT/08NOV2023
                    @" (?<hour>\d{2}):?(?<minute>\d{2})(?: (?<city>[A-Z]{3})|(?<gmtmark>Z)| LOCAL TIME|LT)[/ ](?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{4}|\d{2})?" +
                    ")",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date0Regex();

    // All this strings must to win.
    // MOMENT IN GMT
    // FXP/S-X/TK TKT WILL EXPIRE OPTIONAL 25NOV17 1324CT (no start) (spaces) (must to be optional)
    // FXP/S-X/TK TTL 11JUL17 2 3 3CTA OF BK OPTIONAL 16JUN17 1322CT (start and spaces, to be excluded)
    // ONE TIME ONLY/OPTIONAL TTL 30OCT17 1612BST (from month this is normal brochure form (extracted above))
    // 2359 Z/25NOV17
    // 2359 GMT/28OCT17/***AMADEUS
    // 0230GMT/25JAN/APOLLO (includes !)
    // 0230GMT/25JAN/AMADEUS (includes !)
    // OPTIONAL TTL03NOV17(DYN EDIT)
    // OPTIONAL TTL14NOV17(SEE NOTE)
    //
    // The huge catastrophe: /TLV/Jun15TLV5B5c
    //
    // 10:31 - AMMAN TIME
    //
    // Important cd1 alternative: "\d./.../15/TKTTL/14nov20"
    // 
    // 16:20 - 07:45/07FEB//BBL
    // 03:30GMT/31OCT/NE
    // 10  09;ADJUST - TKT TIME LIMIT: OPTIONAL 24FEB18 0530 GMT/24FEB/LDA - NEW
    // Order of patterns is important to capture most captures (Day or Month or Year) as possible sooner
    [GeneratedRegex(@"(?<! SET \d*" + 
                    "|"+
                    @"//[ \d]*)" + // Zendesk issue #62138
                    "(?:" +
                    @"(?<hour>\d{2})(?<minute>\d{2})/(?<city>[A-Z]{3})" + "|" + // ...; 11NOV23 1248/TLV PLS PLS...
                    @" (?<city>[A-Z]{3}) (?<hour>\d{2})(?<minute>\d{2})" + "|" + // SA1897/O/26DEC//ACT 1540 SYDNEY TIME/26DEC//PER0245PERTH/...
                    @" (?<hour>\d{2})(?<minute>\d{2})(?: (?<city>[A-Z]{3})|(?<gmtmark>Z|GMT[+-0-9]?)| LOCAL TIME|LT)[/ ]" + "|" + // 2359 Z/25NOV17 1713LT/25NOV2017 2358 LOCAL TIME/08NOV23 0243LT/08NOV2023
                    // 13:01 TORP 26NOV22 USM
                    // 1300 CJBJUC 20MAR23 CXR OT  01229  14MAR23 PROTOUA
                    // 2236 AQPLIM 25MAR23 PTYJFK
                    @" (?<hour>\d{2})(?<minute>\d{2})H (?<city>[A-Z]{3})" + "|" + // AK9006/O/20NOV//SFO 1125H USM/20NOV17//EASYJET SWITZERLAND SA/4.//TKTTL IDQ F ASAP
                    @"(?<hour>\d{2}) (?<minute>\d{2}) (?<seconds>\d{2}) (?<city>[A-Z]{3})" + "|" + // 07 00 00 BOM / AI199/R/20NOV//ADE 1130H IST/12JAN17//AIR INDIA//T#2160//FIXING//28DEC16//DBAK084Q010099//FIXING DUE
                    @" (?<hour>\d{2})(?<minute>\d{2})(?<gmtmark>GMT\+?\d{0,2})" + 
                    ")" +
                    // 02NOV23 TLLVU GQ 6132 V 13NOV23//2210 TLL GYEK2L15 17:11 130CT GQ/TLL FARE PLS TAKT...
                    // Matcher can capture "[05-07 Z]", "[02-04  02500230]", "[10:00 - 11:00]" intervals as dates. Such numbers must be filtered out.
                    @"(?:[^\d]|$)" + 
                    "|"+
                    // The TTL time is missing in the official Travelport documentation: ...;
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<hour>\d{2})(?<minute>\d{2})(?:[^\d]|$)",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex TimeRegex();

    // Airfares Investigation Team
    // ////13/JULY/20
    // 0930/15JULAGP CPT FLIGHTS ONLY
    [GeneratedRegex(@"(?<hour>\d{2}) (?<minute>\d{2}) / (?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<gmtmark> GMT)",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date1Regex();

    // SRIRQ 1557 PRX -1605PRX BG5155M ADT BB/VNX28MAR18/SVONL/VLN369Q46/GLOBALTAB AG SYD2252 - GDQ = 24SEP 1405 LT (HDQ)
    [GeneratedRegex(@"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2}) (?<hour>\d{2})(?<minute>\d{2})(?<departureTZmark> LT) HDQ",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date2Regex();

    // CNL AT 2153 GYZ /07NOV17
    // CNL AT 1731 IST /29OCT17
    [GeneratedRegex(@"CNL AT (?<hour>\d{2})(?<minute>\d{2}) (?<city>[A-Z]{3}) /(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2})",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date3Regex();

    // PIA/DEL ITINERARY VALID UNTIL***/*** CAN BE CNL WITHOUT NOTICE BY CUSTOMER SERVICE 0917 / 20DEC
    [GeneratedRegex(@"CNL .* BY (?<hour>\d{2}) ?(?<minute>\d{2}) ?/ ?(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2})? ?(?<departureTZmark> LT)",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date4Regex();

    // MABD28OCT17 1626 MSQ / MAU P C OK28OCT DEADLINE EXTENSION 31OCT17 1626LT/MSQ R 28OCT17 MAU P C OK28OCT R BOARDBK2DEP28OCT
    [GeneratedRegex(@"(?<! SET \d*" + "|" +
                    @"//[ \d]*)" + // Zendesk issue #62138
                    @"\s+(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2}) +(?<hour>\d{2}):?(?<minute>\d{2})/(?<city>[A-Z]{3}) +LT",
            RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex Date5Regex();

    /// <summary>
    /// Captures one or two digits followed by three letters of either case; only the first
    /// occurrence in the string is used.
    /// </summary>
    [GeneratedRegex(@"(?<day>\d{1,2})(?<month>[A-Za-z]{3})", RegexOptions.CultureInvariant, 5000)]
    private static partial Regex DateDayMonthRegex();

    /// <summary>
    /// Reads the first day-and-month token into a date in the current local year, for example
    /// "5MAR" gives March 5. It returns null when there is no match, when the letters are not an
    /// upper-case name from Months, when the day is out of range, or when the day does not exist in
    /// that month of the current year, such as "29FEB" in a non-leap year.
    /// </summary>
    public static DateTime? DateTimeFromDayMonth(string s)
    {
        var day = -1;
        var max = DateDayMonthRegex().Match(s);
        if (!max.Success)
            return null;
        int month = -1;
        var monthStr = max.Groups["month"].Value;
        if (monthStr.Length == 3)
        {
            for (int i = 0; i < Months.Length; i++)
            {
                if (Months[i] == monthStr)
                {
                    month = i + 1;
                    break;
                }
            }
        }

        if (!int.TryParse(max.Groups["day"].Value, out day) || day < 1 || day > 31 || month < 1)
            return null;
        if (month > 12 || day > DateTime.DaysInMonth(DateTime.Now.Year, month))
            return null;

        return new DateTime(DateTime.Now.Year, month, day);
    }

    // Generic time format with numbers
    private static Func<Regex>[] DateTimeRegexes
    {
        // A new array of method groups is built on every read; the order sets priority, with the
        // narrow patterns first and DateRegex and TimeRegex, the broadest, last.
        get { return [Date5Regex, Date4Regex, Date2Regex, Date3Regex, Date1Regex, Date0Regex, DateRegex, TimeRegex]; }
    }

    /// <summary>
    /// The broad date pattern: a lookbehind skips dates preceded by " SET" plus digits or by "//"
    /// plus spaces or digits, and the optional '/' prefix group lets the caller drop duplicate
    /// slash-prefixed matches. Its alternatives cover a compact date with time, the main date form
    /// with optional time, city, country, GMT or boarding-point markers, the numeric CANX form, a
    /// slash date with seconds and city, and a time with a GMT offset before the date. Each match
    /// is limited to a 5000 ms timeout.
    /// </summary>
    [GeneratedRegex("(?<! SET \\d*|//[ \\d]*)" + // Zendesk issue #62138
                    @"(?<prefix>/\s*)?" + // Output only one value for "//" prefix
                    // Specialized sub-patterns
                    @"(?:" +
                    // "11BEC23 0154 LT"
                    @"(?<day>\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{2})(?<hour>\d{2}):?(?<minute>\d{2})" + "|" +
                    // Basic master regexp
                    // 1433/11 SEP//23SEP C GYDMO1NQ/23SEP17 1727 NCE LT/23SEP/LHR P BDMO1NQ 1727 LT/DOH KQDB0TMT/LHR FR BDMO1N 1727 LT/23SEP17 BDMO ON/23SEP17 1727 NCE LT L
                    // 22NOV17 CGVGU UA X/LN 569 X 24NOV17 1945 1105 24NOV17 LGAH13Q 014F1400 14NOV17//UA ORD TKT ITIN R ...
                    // 68PB 29OCT LGWLFENJ17 KUSK3FYCB TCD KM/ AUH SNG3 1803 MNLHP W WBLN BML ELVC KA WIND3M3C WBKA// NC73 230CT WELQ28NOV2130OCTBWWWWWWWK
                    // 08NOV IR TLV 1329X 08NOV//TLVN 7306/ TLV BDVOF2L21+ CHQJ/MND GDNV6NS6N 14:54+9:58/WEHV /10NOV//1329X/ 13/   GDNV NFP 12:28+9:58/WEHV /10NOV OR
                    // TKT TIME LIMIT: 15NOV 2359 Z/25NOV17TBP SAABRUPEW
                    //XAL - PLEASE RETAIN TASK CODE SYBD 22JUL20 1015 410 31JUL20 0610
                    // ELVBK84RLY HM 8421 S 25FEB21 1450 0930 25FEB21 HELLO AVOID DENIED BOARDING. TKT TIME LIMIT BLN EXPIRES TKT TIME LIMIT 25FEB21 1000 BERLIN FREE CANCELLATION SSR FQTV HM HK1 DXB135592125/P1
                    // *NOTE* ETICKET TIME LIMIT (IATA) = 24-JAN-2023 12:21 LOCAL TIME, BASSE FQTR+20
                    @"(?: (?<city>[A-Z]{3})?(?<hour>\d{2}):?(?<minute>\d{2})(?<gmtmark>Z)?[/ ]?)?(?<!//)(?<city>[A-Z]{3})?(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{4}|\d{2})?" +
                    @"(?: (?<country>[A-Z]{2}(?<!LC))LT)?" +
                    @"(?:(?:[ /](?<hour>\d{2})[ \.:]?(?<minute>\d{2}) ?(?:(?<departureTZmark>(?:LCLT|LT) AT (?:BOARD|BRD) POINT)|(?<gmtmark>GMT[+\-0-9]{0,3})|(?<city>[A-Z]{3})(?![A-Z])|LT (?<city>[A-Z]{3})|LT (?<country>[A-Z]{2})(?![A-Z])|(?<country>[A-Z]{2})(?![A-Z])|(?<gmtmark>Z(?![A-Z]))|(?:(?<city>[A-Z]{3})(?<country>[A-Z]{2}))?)?)|[/ ]{1,2}(?<city>[A-Z]{3})(?![A-Z]))?" +
                    @"(?<departureTZmark> (?:LCLT|LT) AT (?:BOARD|BRD) POINT)?" + "|" +
                    // CANX 251123
                    @"(?:CANX )(?<day>\d{2})(?<month>\d{2})(?<year>\d{2})(?!\w)" + "|" +
                    // 1630H/25NOV23/LCLT TLV
                    @"(?<hour>\d{2}):?(?<minute>\d{2})H/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{4}|\d{2})?/LCLT (?<city>[A-Z]{3})" + "|" +
                    // 25/11/2023 16:30:00 TLV
                    @"(?<day>\d{2})/(?<month>\d{2})/(?<year>\d{4}) (?<hour>\d{2})[ :](?<minute>\d{2})[ :](?<seconds>\d{2}) (?<city>[A-Z]{3})" + "|" +
                    // 1630GMT+2/25NOV23
                    @"(?<hour>\d{2}):?(?<minute>\d{2})(?<gmtmark>GMT\+?\d{0,2})/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\d{4}|\d{2})" +
                    ")",
        RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
    private static partial Regex DateRegex();
}
