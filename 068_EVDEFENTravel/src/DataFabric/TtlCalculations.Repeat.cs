/*
 * Extracts a ticketing time limit (TTL) from GDS remark lines. ParseTtlTextsAsync first merges
 * continuation lines with CombinePhrases. It then stops early on a configured immediate or
 * indeterminable phrase; otherwise it parses the lines picked by keywords, trying
 * TtlCalculationTemplates first and falling back to ProcessDateStringAsync. That fallback relies
 * on GetDatesForMultipleFormatsAsync, which tries an ordered list of lazily built regexes and
 * turns each match into a UTC instant, taking the time zone from a GMT mark, the origin, a city
 * code or a country. The earliest date wins, and a result counts only when it is strictly earlier
 * than a previous result passed in.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.History;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric
{
    public static class TtlCalculations
    {
        /// <summary>
        /// Each regex is created once, on first use, by its property below; the fields are volatile
        /// so the unlocked null check in each property reads the latest published instance.
        /// </summary>
        private static volatile Regex _date0Regex;
        private static volatile Regex _dateRegex;
        private static volatile Regex _timeRegex;
        private static volatile Regex _date1Regex;
        private static volatile Regex _date2Regex;
        private static volatile Regex _date3Regex;
        private static volatile Regex _date4Regex;
        private static volatile Regex _date5Regex;
        private static volatile Regex _dateDayMonthRegex;

        /// <summary>
        /// Returns the earliest acceptable TTL in the phrases and the text that produced it. A
        /// configured immediate or indeterminable phrase wins at once unless collectAllDates is
        /// set; in that case every hit, keyword or date, goes into CollectedDates and scanning goes
        /// on. With checkAgainstKeywords false every line is parsed for dates. With it true, only
        /// lines holding an important phrase are parsed, plus the one line after such a line that
        /// held no date.
        /// </summary>
        public static async Task<ParseTtlTextsResult> ParseTtlTextsAsync(DataContext context, IEnumerable<string> phrases, TtlContextEnum ttlContext, DateTime bookDate,
            string departureCode, DateTime actualDepartureDate, bool checkAgainstKeywords, CancellationToken ct,
            ParseTtlTextsResult previousResult = null, bool collectAllDates = false)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));

            // A null sequence, or one that combines to no lines, gives the shared NotFound result;
            // a null context has already thrown.
            if (phrases == null) return ParseTtlTextsResult.NotFound;
            var phrasesArray = CombinePhrases(phrases);
            if (phrasesArray.Length == 0) return ParseTtlTextsResult.NotFound;

            // Null unless collectAllDates is set; its null state below decides between returning
            // at the first keyword hit and recording the hit and continuing.
            List<TextDate> collectedDates = collectAllDates ? new() : null;

            var immediateTicketing = GDSCommonSettings.TTLImmediatePhrases;
            var indeterminablePhrases = GDSCommonSettings.TTLIndeterminablePhrases;
            // Seeding from the previous result means a date found here replaces it only when
            // strictly earlier, and the final check turns an unimproved result into NotFound.
            DateTime? foundTtl = previousResult?.FoundTtl;
            string restrictionText = previousResult?.RestrictionText;

            // Keyword checks run per line in phrase order, immediate before indeterminable, so the
            // first line holding either kind decides the result when nothing is being collected.
            if (immediateTicketing.Count > 0 || indeterminablePhrases.Count > 0)
            {
                foreach (var text in phrasesArray)
                {
                    if (immediateTicketing.Count > 0)
                    {
                        // Keywords match as case-insensitive substrings; several keywords hitting
                        // one line each add a collected entry with the same text.
                        var keywords = immediateTicketing.Where(k => text.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0);
                        foreach (var keyword in  keywords)
                        {
                            restrictionText = text + "\nThe TTL value is set at the current time because a phrase for immediate ticket time limit was detected.";
                            foundTtl = DateTime.UtcNow;

                            if (collectedDates != null)
                            {
                                collectedDates.Add(new TextDate(restrictionText, foundTtl.Value));
                            }
                            else
                            {
                                // Only the first matching keyword of the first matching line is
                                // recorded, since the method returns right after.
                                HistoryItemTtlCalculationsImmediately.Record(context, ttlContext, keyword, text);
                                return new ParseTtlTextsResult(foundTtl.Value, restrictionText);
                            }
                        }
                    }

                    if (indeterminablePhrases.Count > 0)
                    {
                        var keywords = indeterminablePhrases.Where(k => text.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0);
                        foreach (var keyword in keywords)
                        {
                            restrictionText = text + "\nThe TTL value is set to \"beginning of time\" because a phrase for indeterminable ticket time limit was detected.";
                            // MinValue is earlier than any parsed date, so in collect mode the
                            // minimum comparison further down never replaces it.
                            foundTtl = DateTime.MinValue;

                            if (collectedDates != null)
                            {
                                collectedDates.Add(new TextDate(restrictionText, foundTtl.Value));

                            }
                            else
                            {
                                HistoryItemTtlCalculationsIndeterminable.Record(context, ttlContext, keyword, text);
                                return new ParseTtlTextsResult(foundTtl.Value, restrictionText);
                            }
                        }
                    }
                }
            }

            // Plain important phrases select lines worth parsing; null and empty entries are
            // dropped, and entries starting with '!' are left for the disabling patterns below.
            var importantOthsPhrases = GDSCommonSettings.TTLImportantPhrases.Where(x => x?.Length > 0 && x[0] != '!').ToArray();

            TimeSpan? startOfDay = null;
            string infoSuffix = null;
            // Start of day is the time assumed when a matched date has no time; it stays null
            // outside SSR and Sabre PQ contexts, so a date-only match then lands at midnight in
            // its zone.
            if (ttlContext.HasFlag(TtlContextEnum.SSR))
            {
                startOfDay = GDSCommonSettings.TtlTimeForSsr;
                infoSuffix = "\nThe TTL time is taken from the System Settings, as this SSR does not specify a time value.";
            }

            // Checked after the SSR branch, so a context carrying both flags with Sabre as the
            // last GDS uses the PQ time and message.
            if ((ttlContext & TtlContextEnum.PQ) == TtlContextEnum.PQ
                && string.Equals(context.LastGdsName, "Sabre", StringComparison.OrdinalIgnoreCase))
            {
                startOfDay = SabreSettings.SabreTTLTimeForPQ;
                infoSuffix = "\nThe TTL time is taken from the System Settings, as this PQ does not specify a time value.";
            }


            // check in current phrase, was no detected, but in next we has only DATE, without time

            string lookNextDate = null;

            // Each '!' entry, minus its marker, becomes a regex through
            // RegexHelper.WildcardToRegexPattern; a line matching any of them is skipped even if
            // it holds a keyword. A lone '!' is dropped by the length test.
            var disablePatterns = checkAgainstKeywords
                ? GDSCommonSettings.TTLImportantPhrases.
                    Where(x => x?.Length > 1 && x[0] == '!').
                    Select(x => RegexHelper.WildcardToRegexPattern(x.Substring(1), "_")).
                    ToArray()
                : Array.Empty<string>();

            // Accumulates across a dateless keyword line and the line after it, so the
            // settings-time note is added if either of them used the start-of-day time; cleared
            // after each found date or abandoned pair.
            bool startOfDayUsed = false;
            foreach (var text in phrasesArray)
            {
                // A pending lookNextDate lets this line be parsed without a keyword of its own;
                // with keyword checking off every line is parsed and acceptedPhrase stays null.
                bool checkDate = !string.IsNullOrWhiteSpace(lookNextDate) || !checkAgainstKeywords;
                string acceptedPhrase = null;

                if (!checkDate)
                {
                    acceptedPhrase = importantOthsPhrases.FirstOrDefault(ph => text.IndexOf(ph, StringComparison.OrdinalIgnoreCase) >= 0);
                    if (acceptedPhrase != null) checkDate = true;
                }

                if (!checkDate)
                {
                    continue;
                }

                // Disabling patterns apply even to a line reached through lookNextDate, and a hit
                // also drops the pending line.
                if (checkAgainstKeywords && disablePatterns.Any(pattern => Regex.IsMatch(text, pattern)))
                {
                    checkDate = false;
                    lookNextDate = null;
                }

                if(!checkDate)
                {
                    continue;
                }

                string carrierCode = null;
                // Only SSR lines are parsed for an airline code; it is passed to the templates and
                // to the unrecognized-SSR record.
                if (ttlContext.HasFlag(TtlContextEnum.SSR)) carrierCode = GdsSsr.Parse(text)?.Company;

                var templateFail = false;
                // Templates are tried first. A DateTime.MaxValue result skips the line and drops
                // any pending line. A null result means no template matched, and generic regex
                // parsing runs instead.
                var dt = TtlCalculationTemplates.ProcessSsr(context, departureCode, bookDate, carrierCode, text, startOfDay, out var templateStartOfDayUsed);
                if (dt == DateTime.MaxValue)
                {
                    // date was founded, but it is not acceptable
                    checkDate = false;
                    lookNextDate = null;
                    continue;
                }

                startOfDayUsed |= templateStartOfDayUsed;

                if (!dt.HasValue)
                {
                    templateFail = true;
                    // Fallback parsing returns the earliest date among the matches of the first
                    // regex that yields any, with start-of-day compensation already applied.
                    var dateResult = await ProcessDateStringAsync(context, text, bookDate, departureCode, startOfDay, ct);
                     dt = dateResult.Result;
                    startOfDayUsed |= dateResult.StartOfDayUsed;
                }

                var info = text;

                // A date past departure is taken as one year too late, but it is moved back only
                // when the year-earlier date is still on or after bookDate. Example: booked with
                // departure 30 days later and a parsed date 380 days after booking, the corrected
                // date is about 15 days after booking and is used. A null dt compares false and
                // skips this.
                if (dt > actualDepartureDate)
                {
                    var textDt = dt.Value;
                    var correctedDate = textDt.AddYears(-1);
                    if (correctedDate >= bookDate)
                    {
                        Log.ForContext(typeof(TtlCalculations)).Debug("TTL {Ttl} was corrected from original {OriginalTtl} for \"{Text}\"",
                            correctedDate, dt, text);
                        dt = correctedDate;
                        info += "\n(Adjusted by subtracting one year to align with the departure date)";
                    }
                }

                if (dt.HasValue)
                {
                    // Only dates found by the fallback parser are saved through
                    // CollectUnrecognizedSsr; template dates from a keyword line just log that
                    // keyword.
                    if (templateFail)
                    {
                        CollectUnrecognizedSsr(context, text, carrierCode, dt.Value);
                    }
                    else if (acceptedPhrase != null)
                    {
                        Log.ForContext(typeof(TtlCalculations)).Debug("Used keyword: {Keyword}", acceptedPhrase);
                    }

                    string dtText;
                    // A pending keyword line is prepended so the restriction text shows both the
                    // keyword line and the date line.
                    if (!string.IsNullOrWhiteSpace(lookNextDate))
                    {
                        dtText = lookNextDate + "\r\n" + info;
                        lookNextDate = null;
                    }
                    else dtText = info;

                    // The settings-time note is added only in contexts that set infoSuffix, and
                    // the flag is cleared before the next line.
                    if (startOfDayUsed && infoSuffix != null) dtText += infoSuffix;
                    startOfDayUsed = false;

                    if (collectedDates != null) collectedDates.Add(new TextDate(dtText, dt.Value));

                    // Keeps the earliest date; on a tie the text found first stays.
                    if (!foundTtl.HasValue || foundTtl.Value > dt.Value)
                    {
                        foundTtl = dt;
                        restrictionText = dtText;
                    }

                }
                else
                {
                    // With no date, the first such line becomes pending so the next line is parsed
                    // too; a second dateless line in a row abandons the pending one, so the
                    // look-ahead reaches only one line.
                    if (string.IsNullOrWhiteSpace(lookNextDate)) lookNextDate = text;
                    else
                    {
                        lookNextDate = null;
                        startOfDayUsed = false;
                    }
                }

                acceptedPhrase = null;
                carrierCode = null;
            }

            // Returns NotFound unless the result is strictly earlier than previousResult; since
            // foundTtl was seeded from it, finding nothing new also gives NotFound. Without a
            // previous result the comparison is false and the result, possibly with a null TTL, is
            // returned.
            if (foundTtl.HasValue && previousResult?.FoundTtl <= foundTtl.Value) return ParseTtlTextsResult.NotFound;

            return new ParseTtlTextsResult(foundTtl, restrictionText, collectedDates?.ToArray());
        }

        /// <summary>
        /// Persists a line whose date came from the generic parser; a failed save is logged and
        /// swallowed so TTL parsing carries on.
        /// </summary>
        private static void CollectUnrecognizedSsr(DataContext context, string text, string carrierCode, DateTime dt)
        {
            try
            {
                var m4l = new UnrecognizedSsr(text, carrierCode, dt);
                m4l.Save(context, false);
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(TtlCalculations)).Error(ex, "CollectUnrecognizedSsr");
            }
        }

        /// <summary>
        /// Returns the earliest candidate from GetDatesForMultipleFormatsAsync, with Result null
        /// when nothing matched. A start-of-day candidate before the booking is lifted. Example: a
        /// date-only line on the booking day with a 00:00 start of day gives a time just after
        /// midnight, earlier than a 10:00 booking. If that day is today in UTC, it becomes now plus
        /// five minutes; otherwise it becomes the 10:00 booking time.
        /// </summary>
        public static async Task<ProcessDateResult> ProcessDateStringAsync(DataContext context, string text, DateTime bookingDateUtc, string originCode, TimeSpan? startOfDay, CancellationToken ct)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));

            var result = new ProcessDateResult();

            var dts = await GetDatesForMultipleFormatsAsync(context, text, bookingDateUtc, originCode, startOfDay, Log.ForContext(typeof(TtlCalculations)), null, ct);
            if (dts != null) for (int i = 0; i < dts.Count; i++)
            {
                var dt = dts[i].DateTime;
                // Each candidate is compared with the stored result, which may already hold a
                // compensated value.
                if (!result.Result.HasValue || result.Result.Value > dt)
                {
                    // Compensation applies only to start-of-day candidates; a date with an
                    // explicit time earlier than the booking is kept as it is.
                    if (dts[i].StartOfDayUsed && bookingDateUtc > dt)
                    {
                        // echo 2 is very popular in multiticket records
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
                    // StartOfDayUsed follows the chosen candidate even after compensation replaced
                    // its time.
                    result.StartOfDayUsed = dts[i].StartOfDayUsed;
                }
            }

            if (result.Result.HasValue) Log.ForContext(typeof(TtlCalculations)).Debug("Date from '{Text}' is {@DateResult}",  text, result);
            return result;
        }

        /// <summary>
        /// Built once under RegexLock. Every alternative pairs a date with a time: date-year AT
        /// time with optional GMT, date/time/city, date/time AT city, date city time, and time with
        /// city, Z or a local-time marker before the date.
        /// </summary>
        private static Regex Date0Regex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_date0Regex != null) return _date0Regex;
                lock (RegexLock)
                {
                    if (_date0Regex != null) return _date0Regex;
                    // The lookbehind rejects a match right after ' SET ' plus digits, or after
                    // '//' plus spaces or digits. The optional prefix group captures a leading
                    // slash and spaces; GetDatesForMultipleFormatsAsync keeps such a match only as
                    // a first result.
                    _date0Regex = new("(?<! SET \\d*|//[ \\d]*)" +
                        // digits and "/" can not be before
                        "(?<prefix>/\\s*)?" +
                        // some prefixes can occur: "/ " - bad data; "26FEB" - valid data
                        "(?:"  +
                            "(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2}) AT (?<hour>\\d{2})[H:]?(?<minute>\\d{2})(?<gmtmark> GMT)?" +                    // CNLQR10FEB16 AT 1000Z/10FEB16
                            "|(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{4})/(?<hour>\\d{2}):?(?<minute>\\d{2})/(?<city>[A-Z]{3})" +   // CNLQR10FEB17 AT 2359/15FEB2017/JFK*B**IG
                            "|(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?<hour>\\d{2}):?(?<minute>\\d{2}) AT (?<city>[A-Z]{3})" +                         // CNLQR10FEB AT 0423/JFK
                            "|(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC) (?<city>[A-Z]{3}) (?<hour>\\d{2}):?(?<minute>\\d{2})" +                         // CNLQR10FEBHDQ 1000
                            "|(?<hour>\\d{2}):?(?<minute>\\d{2})(?: (?<city>[A-Z]{3})|(?<gmtmark>Z)| LOCAL TIME|LT)[/ ](?<day>\\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{4}|\\d{2})?" +  // CNLQR10FEB17 AT 2359/15FEB2017/JFK*B**IG
                        ")"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date0Regex;
            }
        }


        /// <summary>
        /// The broadest pattern. Day and month name with optional year, optionally preceded by a
        /// time or city and followed by a time with a marker: local time at boarding point, GMT
        /// offset, city, country or Z. It also reads the numeric CANX ddmmyy, hhmmH/date/LCLT city,
        /// dd/mm/yyyy hh:mm:ss city and hh:mmGMT+n/date forms. A bare day and month also matches.
        /// </summary>
        private static Regex DateRegex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_dateRegex != null) return _dateRegex;
                lock (RegexLock)
                {
                    if (_dateRegex != null) return _dateRegex;
                    _dateRegex = new ("(?<! SET \\d*|//[ \\d]*)" +
                        // digits and "/" can not be before
                        "(?<prefix>/\\s*)?" +
                        // some prefixes can occur: "/ " - bad data; "26FEB" - valid data
                        "(?:" +
                            "(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2})(?<hour>\\d{2}):?(?<minute>\\d{2})"+            // CNLQR15MAY1648
                            "|(?:(?<city>[A-Z]{3})?(?<hour>\\d{2}):?(?<minute>\\d{2})(?<gmtmark>Z)?[/ ]?)?" + // CNLQR..3APR2355*BY0659/5APR2017...
                            "(?<!//)(?<city>[A-Z]{3})?(?<day>\\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{4}|\\d{2})?" +               // "OT04MAR2017", "/27MAR2003/HKTT  111111 ", "CNLQR26OCT18 1000R    OPERATOR/110758/SVC/error by 40005185", "CNLPDM03OCT1933 BY 2359BL-NOT+CANCELLED/210DKK8700",
                            "(?: (?<country>[A-Z]{2}(?<!LC))LT)?"+
                                "(?:" +
                                   "(?:[ /](?<hour>\\d{2})[ \\.:]?(?<minute>\\d{2}) ?" +
                                        "(?:(?<departureTZmark>(?:LCLT|LT) AT (?:BOARD|BRD) POINT)" +
                                        "|(?<gmtmark>GMT[+\\-0-9]{0,3})" +
                                        "|(?<city>[A-Z]{3})(?![A-Z])" +
                                        "|LT (?<city>[A-Z]{3})" +
                                        "|LT (?<country>[A-Z]{2})(?![A-Z])" +
                                        "|(?<country>[A-Z]{2})(?![A-Z])" +
                                        "|(?<gmtmark>Z(?![A-Z]))" +
                                        "|(?:(?<city>[A-Z]{3})(?<country>[A-Z]{2}))?)?)" +
                                "|[/ ]{1,2}(?<city>[A-Z]{3})(?![A-Z])" + // for "OT02AUG2345TM19FEB/LAX;2350*"
                               ")?"
                                +"(?<departureTZmark> (?:LCLT|LT) AT (?:BOARD|BRD) POINT)?" +
                            "|" +
                            // Recognizing SSR as PCD;CANX
                            // "SSR OTHS 1S ABC: CNL CDTOTEUEUE CNX PCD;CANX 250225 IF NO AV.UBUBUBUB CNX PCD;CANX 270225 IF NO AV.YOYO CNX 260225  YOYO CNX PCD;CANX 250225"
                            "(?:CANX )(?<day>\\d{2})(?<month>\\d{2})(?<year>\\d{2})(?!\\w)" +
                            "|(?<hour>\\d{2}):?(?<minute>\\d{2})H/(?<day>\\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{4}|\\d{2})?/LCLT (?<city>[A-Z]{3})" +  // "OT1200H/20DEC/LCLT SHZ"
                            "|(?<day>\\d{2})/(?<month>\\d{2})/(?<year>\\d{4}) (?<hour>\\d{2})[ :](?<minute>\\d{2})[ :](?<seconds>\\d{2}) (?<city>[A-Z]{3})" + // "OT2190GK 1234A/M 1KK 28JUL 16/28/2019 12:50:25 ALA OK 10JUL17/1313Z* ; 28JUL17/2359Z*/ELECTRONIC ;"
                            "|(?<hour>\\d{2}):?(?<minute>\\d{2})(?<gmtmark>GMT\\+?\\d{0,2})/(?<day>\\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{4}|\\d{2})" + // "50 PI 71Q16OCT 1006A16OCT2004NCE-SVO0709000242 42 142961711-YC -O-19361 44200004 TKT PURCHASE 23:59GMT+7/11JUL17/LCLTHO CHI MINH CITY BRANCH"
                        ")"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _dateRegex;
            }
        }

        /// <summary>
        /// Mostly times without a date, each followed by a non-digit or line end: hhmm/city, ' city
        /// hhmm', hhmm with city, Z, GMT, LOCAL TIME or LT, hhmmH city, hh mm ss city and
        /// hhmmGMT+n. Its one dated form needs day, month name and hhmm run together.
        /// </summary>
        private static Regex TimeRegex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_timeRegex != null) return _timeRegex;
                lock (RegexLock)
                {
                    if (_timeRegex != null) return _timeRegex;
                    _timeRegex = new(
                        // 2345MNL - when date is supressed and there is no phrase about indeterminable date;
                        "(?<! SET \\d*|//[ \\d]*)" +
                        // TSC in PQ450000 LT PQ 450000
                        "(?:(?<hour>\\d{2})(?<minute>\\d{2})/(?<city>[A-Z]{3})" + // used in CxlDateTime for OT02AUG2234TM19FEB/HEL;2250 (only in emergency cases)
                        "| (?<city>[A-Z]{3}) (?<hour>\\d{2})(?<minute>\\d{2})" + // WMS - PQ 400000LT
                        "|(?<hour>\\d{2})(?<minute>\\d{2})(?: (?<city>[A-Z]{3})|(?<gmtmark>Z|GMT[+-0-9]?)| LOCAL TIME|LT)[/ ]" + // "CNLPDM09FEB15 1200LT LA 16FEB16 WK-NOSHOW-HTL RATE NON-REFUNDABLE -  1200NOON/16FEB/CITY SSRSC CCYY BY 1200LT LA 16FEB16" // WK - can be in HDQ cases
                        "|(?<hour>\\d{2})(?<minute>\\d{2})H (?<city>[A-Z]{3})" + // SBU PQ/SFC/TRF/FP/TBP/TRP/IT713472/SBU2000H HEL%RIYHB BB*HRI PRODUCT 28 NIGHTS FOR 28 DAYS FROM STAY DATES 06OCT17 TO 03NOV17
                        "|(?<hour>\\d{2}) (?<minute>\\d{2}) (?<seconds>\\d{2}) (?<city>[A-Z]{3})" + // OT2190GK 1234A/M 1KK 28JUL 16/28/2019 12:50:25 ALA OK 10JUL17/1313Z* ; 28JUL17/2359Z*/ELECTRONIC ;
                        "|(?<hour>\\d{2})(?<minute>\\d{2})(?<gmtmark>GMT\\+?\\d{0,2}))" + // "50 PI 71Q16OCT 1006A16OCT2004NCE-SVO0709000242 42 142961711-YC -O-19361 44200004 TKT PURCHASE 23:59GMT+7/11JUL17/LCLTHO CHI MINH CITY BRANCH"
                        "(?:[^\\d]|$)" +
                        // number of day is required for strict distinguish of TTL and Date of Birth in JMI SSR message (example 8001DOB29JUN/12JUN)
                        "|(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<hour>\\d{2})(?<minute>\\d{2})(?:[^\\d]|$)",
                        RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant,
                        TimeSpan.FromSeconds(5));
                }

                return _timeRegex;
            }
        }

        /// <summary>
        /// Matches 'hh mm / ddMON GMT' with spaces around the slash; there is no year group, so the
        /// year comes from the booking.
        /// </summary>
        private static Regex Date1Regex
        {
            get 
            {
                // double fold according to best practice (minimizing lock()).
                if (_date1Regex != null) return _date1Regex;
                lock (RegexLock)
                {
                    if (_date1Regex != null) return _date1Regex;
                    _date1Regex = new(
                        // CNLQR17NOV 2350 GMT GFTFTN1516/503/LONDON /NOV HR DPTCP15NOV2017 17:32:09 - ok
                        // CNLQR10DEC 1330 GMT GFTFTN1049/533/3000Z+TO #7+DEC HR DPTCP15NOV2017 17:14:41 - incorrect
                        "(?<hour>\\d{2}) (?<minute>\\d{2}) / (?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<gmtmark> GMT)"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date1Regex;
            }
        }

        /// <summary>
        /// For '28OCT18 1000 LT HDQ' this captures day 28, OCT, year 18 and 10:00 with the
        /// departure mark ' LT'. The zone therefore comes from originCode, since HDQ is literal
        /// text here and not a city group.
        /// </summary>
        private static Regex Date2Regex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_date2Regex != null) return _date2Regex;
                lock (RegexLock)
                {
                    if (_date2Regex != null) return _date2Regex;
                    _date2Regex = new (
                        //CNLQR28OCT18 1000 LT HDQ
                        "(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2}) (?<hour>\\d{2})(?<minute>\\d{2})(?<departureTZmark> LT) HDQ"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date2Regex;
            }
        }


        /// <summary>
        /// The three letters after the time go to the city group, so codes such as ZZZ reach
        /// SpecialCityCodeTimezones.
        /// </summary>
        private static Regex Date3Regex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_date3Regex != null) return _date3Regex;
                lock (RegexLock)
                {
                    if (_date3Regex != null) return _date3Regex;
                    _date3Regex = new (
                        //"CNL AT 0002 ZZZ /26N0V18/              OPERATOR/092836/EZE/260
                        "CNL AT (?<hour>\\d{2})(?<minute>\\d{2}) (?<city>[A-Z]{3}) /(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2})"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date3Regex;
            }
        }

        /// <summary>
        /// Needs 'CNL', any text, ' BY ', a time, a slash, a date and ' LT', which sets the
        /// departure mark. With Singleline the greedy '.*' can span lines, so the last ' BY ' that
        /// fits the rest is used.
        /// </summary>
        private static Regex Date4Regex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_date4Regex != null) return _date4Regex;
                lock (RegexLock)
                {
                    if (_date4Regex != null) return _date4Regex;
                    _date4Regex = new (
                        //"CNL THIS RESERVATION WILL BE CANCELLED BY 0055 /03NOV22 LT                        "
                        "CNL .* BY (?<hour>\\d{2}) ?(?<minute>\\d{2}) ?/ ?(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2})? ?(?<departureTZmark> LT)"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date4Regex;
            }
        }

        /// <summary>
        /// Requires whitespace before ddMONyy, then spaces, a time, '/city' and spaces before LT;
        /// the city group, not a departure mark, decides the zone.
        /// </summary>
        private static Regex Date5Regex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_date5Regex != null) return _date5Regex;
                lock (RegexLock)
                {
                    if (_date5Regex != null) return _date5Regex;
                    _date5Regex = new(
                        //03OCT19 0001/CCZ  LT                      
                        "(?<! SET \\d*|//[ \\d]*)" +
                        "\\s+(?<day>\\d{2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d{2}) +(?<hour>\\d{2}):?(?<minute>\\d{2})/(?<city>[A-Z]{3}) +LT"
                        , RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(5));
                }

                return _date5Regex;
            }
        }

        /// <summary>
        /// Accepts any three letters in either case and has no match timeout; DateTimeFromDayMonth
        /// checks the month name afterwards.
        /// </summary>
        private static Regex DateDayMonthRegex
        {
            get
            {
                // double fold according to best practice (minimizing lock()).
                if (_dateDayMonthRegex != null) return _dateDayMonthRegex;
                lock (RegexLock)
                {
                    if (_dateDayMonthRegex != null) return _dateDayMonthRegex;
                    _dateDayMonthRegex = new("(?<day>\\d{1,2})(?<month>[A-Za-z]{3})", RegexOptions.Compiled | RegexOptions.CultureInvariant);
                }

                return _dateDayMonthRegex;
            }
        }

        /// <summary>
        /// Turns the first day-plus-three-letters found in s into midnight of that day in the
        /// current local year, with unspecified Kind and no zone applied. Only the first match is
        /// examined, so '05XYZ 06MAR' gives null.
        /// </summary>
        public static DateTime? DateTimeFromDayMonth(string s)
        {
            var m = DateDayMonthRegex.Match(s);
            if (!m.Success) return null;

            int monthInt = -1;
            var monthS = m.Groups["month"].Value;
            if (monthS.Length == 3)
            {
                // The lookup is ordinal and case-sensitive against upper-case names, so '5mar'
                // matches the regex but yields null.
                for (int i = 0; i < Months.Length; i++)
                {
                    if (Months[i] == monthS)
                    {
                        monthInt = (i + 1);
                        break;
                    }
                }
            }

            if (!(int.TryParse(m.Groups["day"].Value, out var dayInd) && dayInd >= 1 && dayInd <= 31
                && monthInt >= 1 && monthInt <= 12)) return null;
            if (dayInd > DateTime.DaysInMonth(DateTime.Now.Year, monthInt)) return null;

            // Uses the local current year. A day past the month's end, such as 30FEB, gives null.
            var dt = new DateTime(DateTime.Now.Year, monthInt, dayInd);
            return dt;
        }

        /// <summary>
        /// A new array on each access, in priority order. GetDatesForMultipleFormatsAsync stops at
        /// the first regex with a usable match, so the narrow fixed layouts come first and the
        /// broad DateRegex and time-oriented TimeRegex come last. Reordering changes which reading
        /// of ambiguous text wins.
        /// </summary>
        private static Regex[] DateTimeRegexes =>
            new[] { Date5Regex,
                    Date4Regex,
                    Date2Regex,
                    Date3Regex, Date1Regex,
                    Date0Regex,
                    DateRegex
                  , TimeRegex
                  };

        /// <summary>
        /// Index plus one is the month number; both parsers in this class use it for three-letter
        /// month names.
        /// </summary>
        public static readonly string[] Months = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
        /// <summary>
        /// Codes in a city position that map straight to IANA zone ids instead of a place lookup;
        /// HDQ maps to Etc/GMT-14, which under the IANA sign convention is UTC+14.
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
            { "CAAB", "Canada/Mountain" },
        });

        /// <summary>
        /// One candidate instant in UTC, with whether the start-of-day time replaced a missing
        /// time.
        /// </summary>
        private class FoundDates
        {
            public FoundDates(DateTime dateTime, bool startOfDayUsed)
            {
                DateTime = dateTime;
                StartOfDayUsed = startOfDayUsed;
            }

            public DateTime DateTime { get; }
            public bool StartOfDayUsed { get; }
        }

        /// <summary>
        /// A hit gathered when collectAllDates is set: the explanatory text and its date.
        /// </summary>
        public class TextDate
        {
            public TextDate(string text, DateTime date)
            {
                Text = text;
                Date = date;
            }

            public string Text { get; }
            public DateTime Date { get; }
        }

        /// <summary>
        /// Outcome of ParseTtlTextsAsync; FoundTtl is null when nothing was found and
        /// DateTime.MinValue for an indeterminable phrase.
        /// </summary>
        public class ParseTtlTextsResult
        {
            public ParseTtlTextsResult(DateTime? foundTtl, string restrictionText, TextDate[] collectedDates = null)
            {
                FoundTtl = foundTtl;
                RestrictionText = restrictionText;
                CollectedDates = collectedDates;
            }

            public DateTime? FoundTtl { get; }
            public string RestrictionText { get; }
            public TextDate[] CollectedDates { get; }

            /// <summary>
            /// The 'u' format writes the date in universal sortable form; a null TTL leaves the
            /// part before the colon empty.
            /// </summary>
            public override string ToString() => $"{FoundTtl:u}:{RestrictionText}";
            /// <summary>
            /// One shared instance with null TTL, null text and no collected dates.
            /// </summary>
            public static ParseTtlTextsResult NotFound { get; } = new(null, null);
        }

        /// <summary>
        /// One lock guards the first construction of every lazy regex in this class.
        /// </summary>
        private static readonly object RegexLock = new();

        /// <summary>
        /// Mutable result of ProcessDateStringAsync, overwritten as earlier candidates are found.
        /// </summary>
        public class ProcessDateResult
        {
            public DateTime? Result { get; set; }
            public bool StartOfDayUsed { get; set; }
        }

        /// <summary>
        /// Tries each regex of DateTimeRegexes in order and turns every valid match of the first
        /// productive one into a UTC FoundDates; later regexes are not consulted once any result
        /// exists. Matches with unparsable or out-of-range parts are skipped, and an exception in
        /// one match drops only that match.
        /// </summary>
        private static async Task<List<FoundDates>> GetDatesForMultipleFormatsAsync(DataContext context, string text, DateTime bookingDateUtc, string originCode,  TimeSpan? startOfDay, ILogger logger, string carrierCode, CancellationToken ct)
        {
            try
            {
                // Pushed before any work and popped in the finally block, so the context stack
                // stays balanced when parsing throws.
                context.PushBusinessContext("Getting date and time from string: " + text);
                text = text.Trim();

                // Joins a final lone letter to a preceding digit and two letters, so text ending
                // '2LT X' becomes '2LTX'. The text is already trimmed, so a replacement makes it
                // exactly one character shorter, which the length test detects.
                string txt = Regex.Replace(text, "(\\d[A-Z]{2}) ([A-Z])\\s*$", "$1$2");
                if (txt.Length < text.Length)
                {
                    logger.Debug("Text changeg from {Text1} to {Text2}", text, txt);
                    text = txt;
                }

                List<FoundDates> result = new();
                for (int index = 0; index < DateTimeRegexes.Length; index++)
                {
                    var matches = DateTimeRegexes[index].Matches(text);
                    if (matches != null)
                        foreach (Match m in matches)
                            try
                            {
                                if (m.Success)
                                {
                                    bool hasDate = true;
                                    int day = -1, month = -1;
                                    // The year defaults to the booking year; a booking year before
                                    // 2000, as with an unset DateTime, falls back to the current
                                    // UTC year.
                                    int year = bookingDateUtc.Year;
                                    if (year < 2000) year = DateTime.UtcNow.Year;

                                    // A missing or blank day marks the match as time only; the
                                    // month is then ignored by the range check.
                                    if (m.Groups["day"].Success)
                                    {
                                        string v = m.Groups["day"].Value;
                                        if (string.IsNullOrWhiteSpace(v))
                                            hasDate = false;
                                        else if (!int.TryParse(v, out day))
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get DAY for value '{Value}' from '{Text}'", v, text);
                                            hasDate = false;
                                        }
                                    }
                                    else
                                        hasDate = false;

                                    // Three-character months are looked up by name and stay -1 if
                                    // unknown, which fails the range check; other lengths, from
                                    // the CANX ddmmyy or dd/mm/yyyy forms, are parsed as numbers.
                                    if (m.Groups["month"].Success)
                                    {
                                        string v = m.Groups["month"].Value;
                                        if (string.IsNullOrWhiteSpace(v))
                                            hasDate = false;
                                        else if (v.Length == 3)
                                        {
                                            for (int i = 0; i < Months.Length; i++)
                                            {
                                                if (Months[i] == v)
                                                {
                                                    month = (i + 1);
                                                    break;
                                                }
                                            }
                                        }
                                        else if (!int.TryParse(v, out month))
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get MONTH for value '{Value}' from '{Text}'", v, text);
                                            hasDate = false;
                                        }
                                    }

                                    // An explicit year that is unparsable, or more than one year
                                    // from the default, drops the whole match. Two digits NN
                                    // become 20NN, so with a default year Y the year Y+1 is
                                    // accepted and Y+2 is rejected.
                                    if (m.Groups["year"].Success)
                                    {
                                        string yearStr = m.Groups["year"].Value;
                                        if (!int.TryParse(yearStr, out var parsedYear))
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get YEAR for value '{Value}' from '{Text}'", yearStr, text);
                                            continue;
                                        }

                                        if (yearStr.Length == 2 && parsedYear < 100)
                                            parsedYear += 2000;

                                        if (Math.Abs(parsedYear - year) > 1)
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get YEAR for value '{Value}' from '{Text}'. Very big difference with {Year1} ({Year2})", yearStr, text, year, parsedYear);
                                            continue;
                                        }

                                        year = parsedYear;
                                    }

                                    bool hasTime = false;
                                    int hour = 0;
                                    // An hour or minute that is present but unparsable drops the
                                    // match; either one present marks the match as having a time.
                                    if (m.Groups["hour"].Success)
                                        if (!int.TryParse(m.Groups["hour"].Value, out hour))
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get HOUR for value '{Value}' from '{Text}'", m.Groups["hour"].Value, text);
                                            continue;
                                        }
                                        else
                                            hasTime = true;

                                    int minute = 0;
                                    if (m.Groups["minute"].Success)
                                        if (!int.TryParse(m.Groups["minute"].Value, out minute))
                                        {
                                            logger?.Warning("GetDatesForMultipleFormats can not get MINUTE for value '{Value}' from '{Text}'", m.Groups["minute"].Value, text);
                                            continue;
                                        }
                                        else
                                            hasTime = true;

                                    // The check below keeps a match only if it has a date or a
                                    // time, the date has month 1..12 and day 1..31, and any time
                                    // lies within 00:00..23:59. A day past the month's end, such
                                    // as 31 in a 30-day month, passes here; the DateTime
                                    // constructor then throws, and the per-match catch logs it and
                                    // skips the match.
                                    bool startOfDayApplied = false;
                                    // check correct
                                    if ((hasDate || hasTime)
                                        && (!hasDate || (month > 0 && month < 13 && day > 0 && day < 32))
                                        && (hasTime ? (hour >= 0 && hour < 24
                                            && minute >= 0 && minute < 60) : true))
                                    {
                                        // A match without a time takes the configured start-of-day
                                        // time; without one it stays at 00:00 in the chosen zone.
                                        if (!hasTime && startOfDay.HasValue)
                                        {
                                            hour = startOfDay.Value.Hours;
                                            minute = startOfDay.Value.Minutes;
                                            logger?.Debug("Use start of day as {Hour:00}:{Minute:00} for {Text}", hour, minute, text);
                                            startOfDayApplied = true;
                                        }

                                        string gmtmark = null;
                                        // Marks are trimmed because some patterns capture a
                                        // leading space, as in ' GMT'.
                                        if (m.Groups["gmtmark"].Success)
                                            gmtmark = m.Groups["gmtmark"].Value.Trim();

                                        string departureTZmark = null;
                                        if (m.Groups["departureTZmark"].Success)
                                            departureTZmark = m.Groups["departureTZmark"].Value;

                                        string city = null;
                                        if (m.Groups["city"].Success)
                                            city = m.Groups["city"].Value;

                                        if (city == "IRC"
                                            && text.IndexOf("IRC-2", StringComparison.Ordinal) >= 0)
                                        {
                                            // This is false city. Do not use it.
                                            city = null;
                                        }

                                        if (city == "DLT")
                                        {
                                            // DLT is not a city. Treat as departureTZmark
                                            city = null;
                                            departureTZmark = "DLT";
                                        }

                                        string country = null;
                                        if (m.Groups["country"].Success)
                                            country = m.Groups["country"].Value;

                                        if (country == "OR")
                                            country = null; // OR of "PDM1265/OR TRAVEL CORPORATION" is not a country

                                        // Zones are chosen in this order: a zero GMT or Z mark,
                                        // then the local-time-at-boarding mark resolved from
                                        // originCode, then the city, then the country's capital,
                                        // else the back-office zone. A mark with a non-zero offset
                                        // such as GMT+7 is applied as that fixed offset.
                                        string timeZone = GlobalSettings.BackofficeTimezoneId;

                                        // 'GMT', 'GMT0' and 'Z' mean UTC. A mark such as 'GMT+7'
                                        // parses its tail as offset 7 and yields Etc/GMT-7, and
                                        // 'GMT-5' yields Etc/GMT+5. An offset outside -12..14 or
                                        // an unparsable tail such as a bare '+' leaves the later
                                        // rules to decide.
                                        if (gmtmark == "GMT" || gmtmark == "GMT0" || gmtmark == "Z")
                                        {
                                            timeZone = "Etc/GMT";
                                        }
                                        else if (gmtmark != null && gmtmark.StartsWith("GMT", StringComparison.Ordinal)
                                            && int.TryParse(gmtmark.Substring(3), out var gmtOffset) && gmtOffset >= -12 && gmtOffset <= 14)
                                        {
                                            // Etc/GMT zone names carry the inverted sign of the offset.
                                            timeZone = gmtOffset == 0 ? "Etc/GMT" : $"Etc/GMT{-gmtOffset:+0;-0}";
                                        }
                                        else if (departureTZmark != null)
                                        {
                                            bool ok = false;
                                            // For origin HDQ with a carrier code, the carrier's
                                            // zone from TtlCalculationTemplates comes first.
                                            // Otherwise the origin place's zone is used, and if no
                                            // place is found the back-office zone stays.
                                            if (originCode == "HDQ" && carrierCode != null)
                                            {
                                                var tz = await TtlCalculationTemplates.GetHdqDateTimeZoneAsync(context, carrierCode, ct);
                                                if (tz != null)
                                                {
                                                    ok = true;
                                                    timeZone = tz.Id;
                                                }
                                            }

                                            if (!ok)
                                            {
                                                var p = (await Place.FindOrCreatePlacesByIataCodeAsync(originCode, context, true, ct)).FirstOrDefault();
                                                if (p != null)
                                                {
                                                    timeZone = p.GetTimezoneId(context);
                                                }
                                                else
                                                    logger?.Error("GetDatesForMultipleFormats can not get ORIGIN place for value '{Value}' from '{Text}'", originCode, text);
                                            }
                                        }
                                        else if (city != null)
                                        {
                                            bool ok = false;
                                            if (city == "HDQ" && carrierCode != null)
                                            {
                                                var tz = await TtlCalculationTemplates.GetHdqDateTimeZoneAsync(context, carrierCode, ct);
                                                if (tz != null)
                                                {
                                                    ok = true;
                                                    timeZone = tz.Id;
                                                }
                                            }

                                            if (!ok)
                                            {
                                                // Special codes win over place lookup, and PLS is
                                                // never looked up, keeping the back-office zone. A
                                                // found place is used only when no country was
                                                // captured or its country code equals the captured
                                                // one, so a mismatched pair also keeps the
                                                // back-office zone.
                                                if (SpecialCityCodeTimezones.TryGetValue(city, out var codeTimezone))
                                                    timeZone = codeTimezone;
                                                else if (city != "PLS")
                                                {
                                                    var p = (await Place.FindOrCreatePlacesByIataCodeAsync(city, context, true, ct)).FirstOrDefault();
                                                    if (p != null)
                                                    {
                                                        if (string.IsNullOrWhiteSpace(country) || p.CountryCode == country)
                                                            timeZone = p.GetTimezoneId(context);
                                                    }
                                                    else
                                                        logger?.Error("GetDatesForMultipleFormats can not get CITY place for value '{Value}' from '{Text}'", city, text);
                                                }
                                            }
                                        }
                                        else if (country != null)
                                        {
                                            // A country alone resolves through its capital's zone;
                                            // a missing country or capital is logged and leaves
                                            // the back-office zone.
                                            var ctry = await Country.GetByCodeAsync(context, country, ct);
                                            if (ctry != null)
                                            {
                                                var capital = await ctry.GetCapitalAsync(context, ct);
                                                if (capital != null)
                                                {
                                                    timeZone = capital.GetTimezoneId(context);
                                                }
                                                else
                                                    logger?.Error("GetDatesForMultipleFormats can not get Capital '{Capital}' for country '{Country}' from '{Text}'", ctry.CapitalName, ctry.ToString(), text);
                                            }
                                            else
                                                logger?.Error("GetDatesForMultipleFormats can not get COUNTRY for '{Country}' from '{Text}'", country, text);
                                        }

                                        DateTime dt;
                                        // Time-only matches take today's date in the target zone.
                                        // Dated matches are built from the parts, and the
                                        // millisecond is set to 1 when an explicit or start-of-day
                                        // time is exactly 00:00.
                                        if (!hasDate)
                                        {
                                            dt = DateTimeExtender
                                                 .UtcToTz(DateTime.UtcNow, timeZone)
                                                 .Date
                                                 .AddHours(hour)
                                                 .AddMinutes(minute);
                                        }
                                        else
                                            dt = new DateTime(
                                                    year,
                                                    month,
                                                    day,
                                                    hour,
                                                    minute,
                                                    0,
                                                    (hasTime || startOfDayApplied) && hour == 0 && minute == 0 ? 1 : 0);

                                        // A zone lookup above may have produced null; the
                                        // back-office zone is used for the conversion then.
                                        if(timeZone == null) timeZone = GlobalSettings.BackofficeTimezoneId;

                                        dt = dt.TzToUtc(timeZone);

                                        // A time-only match already past in UTC moves to the next
                                        // day: 09:00 seen at 15:00 becomes 09:00 tomorrow.
                                        if (!hasDate && dt < DateTime.UtcNow)
                                        {
                                            dt = dt.AddDays(1);
                                        }

                                        // Without an explicit year, a date more than 23 hours
                                        // before the booking is taken as next year. A December
                                        // booking with '05JAN' first gives January of the booking
                                        // year, about eleven months earlier, and so moves to the
                                        // following January.
                                        if (!m.Groups["year"].Success
                                            && (bookingDateUtc.Subtract(dt).TotalHours > 23))
                                            dt = dt.AddYears(1);


                                        // Works with the millisecond set above: local 02:00 in a
                                        // UTC+2 zone converts to exactly 00:00 UTC with no
                                        // millisecond, and is moved to 00:00:01.
                                        if ((hasTime || startOfDayApplied) && dt.TimeOfDay == TimeSpan.Zero)
                                        {
                                            // emulation of upper second boundary
                                            dt = dt.AddSeconds(1);
                                        }

                                        // A match that began with a slash prefix is kept only when
                                        // it would be the first result; unprefixed matches are
                                        // always added.
                                        if (!m.Groups["prefix"].Success || result.Count == 0)
                                            result.Add(new FoundDates(dt, startOfDayApplied));

                                        gmtmark = null;
                                        departureTZmark = null;
                                        city = null;
                                        country = null;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure in one match, such as an invalid calendar day or a
                                // zone conversion error, is logged and only that match is dropped.
                                logger?.Warning(ex, "Error in date parsing for text:'{Text}'", m.Value);
                            }

                    // Results from the first productive regex end the search, so lower-priority
                    // patterns never add competing dates.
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
        /// A pair of line prefixes: a line starting with FirstPrefix may be continued by the next
        /// line if that line starts with SecondPrefix.
        /// </summary>
        private class CombinedPrefixes
        {
            public string FirstPrefix { get; }
            public string SecondPrefix { get; }

            public CombinedPrefixes(string firstPrefix, string secondPrefix)
            {
                FirstPrefix = firstPrefix;
                SecondPrefix = secondPrefix;
            }
        }

        /// <summary>
        /// With identical prefixes, the next same-prefixed line is the continuation. With different
        /// prefixes, the continuation must start with SecondPrefix but not with FirstPrefix.
        /// </summary>
        private static CombinedPrefixes[] _combinedPrefixeses = new[]
        {
            new CombinedPrefixes("SSR OTHS AA  RITC/ ", "SSR OTHS AA  RITC/ "),
            new CombinedPrefixes("SSR ADTK AA  RITK/", "SSR ADTK AA  ")
        };

        /// <summary>
        /// Merges continuation lines before parsing. A line starting with a FirstPrefix is held; if
        /// the next line continues it, that line minus SecondPrefix is appended and the pair
        /// emitted. Otherwise the held line is emitted alone and the current line is handled
        /// afresh. A line ending in '//' then absorbs the line after it, and all lines are trimmed.
        /// </summary>
        private static string[] CombinePhrases(IEnumerable<string> phrases)
        {
            if (phrases == null) return null;

            List<string> result = new();
            CombinedPrefixes currentPrefixes = null;
            string currentPref = null;
            foreach (var phrase in phrases)
            {
                if (currentPrefixes != null)
                {
                    // With the ADTK pair, a held 'SSR ADTK AA  RITK/X' and a next 'SSR ADTK AA  Y'
                    // give 'SSR ADTK AA  RITK/XY'. A next line that again starts with the full
                    // RITK/ prefix is not merged and starts a new hold.
                    if (phrase.StartsWith(currentPrefixes.SecondPrefix, StringComparison.Ordinal)
                        && (currentPrefixes.SecondPrefix == currentPrefixes.FirstPrefix
                            || !phrase.StartsWith(currentPrefixes.FirstPrefix, StringComparison.Ordinal)))
                    {
                        result.Add(currentPref + phrase.Substring(currentPrefixes.SecondPrefix.Length));
                        // Clearing the hold means a merged pair is never extended by a third line;
                        // a third same-prefixed line starts a new hold.
                        currentPrefixes = null;
                        currentPref = null;
                        continue;
                    }
                    else
                    {
                        // The held line goes out unmerged, and the current line falls through to
                        // be checked as a new hold.
                        result.Add(currentPref);
                        currentPref = null;
                    }
                }

                currentPrefixes = _combinedPrefixeses.FirstOrDefault(x => phrase.StartsWith(x.FirstPrefix, StringComparison.Ordinal));
                if (currentPrefixes != null)
                {
                    currentPref = phrase;
                }
                else
                    result.Add(phrase);
            }

            // A line still held when input ends is emitted on its own.
            if (currentPref != null) result.Add(currentPref);

            // Tested on untrimmed text, so trailing spaces after '//' prevent the join. After a
            // join the index moves on, so the merged line is not tested again and only pairs are
            // joined.
            for (int i = 0; i < result.Count - 1; i++)
            {
                // "SSR OTHS AA  RITC/ PQ4/4AAA/06OCT16/415/T2XJET TXNX V *IJM 4397/JX - VIT 604356*IK NOT SUPPORTED OPTION/M2775EA" - "Bad Day#064-A.docx:99.4.1 NOT SUPPORTED SSR - combined"
                if (result[i].EndsWith("//"))
                {
                    result[i] += result[i + 1];
                    result.RemoveAt(i + 1);
                }
            }

            return result.Select(x => x.Trim()).ToArray();
        }
    }
}
