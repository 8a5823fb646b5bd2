/*
 * Shared base for GDS itinerary parsers: ParseSegments splits the text into numbered rows with
 * their continuation lines, hands each row to the subclass's GetSegmentInternal and adds the
 * operated-by carrier and row number. The protected helpers turn GDS day-month and time tokens
 * into DateTime values and map raw status codes; they throw GdsParseException on text they cannot
 * read, which tells the universal parser to try the next format. A null result means no real
 * flight segment was found.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public abstract class BaseGdsResponseParser : IGdsResponseParser
    {
        protected abstract GdsEnum GdsType { get; }

        /// <summary>
        /// Window within which a date that has already passed this year is moved to next year.
        /// </summary>
        protected const int GdsDateLimitInDays = 360;
        /// <summary>
        /// A row starts with a number followed by "*", "." or whitespace; " 2. ARNK" gives number 2
        /// and text "ARNK", while lines without a leading number are continuation lines.
        /// </summary>
        private static readonly Regex _rowStartRegex = new Regex(@"^\s*(\d+)(\s*\*|\s*\.|\s+)(.+)$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        private static readonly IDictionary<string, int> _monthes;

        private const string OperatedByPrefix = "OPERATED BY ";

        static BaseGdsResponseParser()
        {
            // Keys are invariant-culture month abbreviations in upper case, "JAN" through "DEC",
            // mapped to 1 to 12; the year used has no effect on the names.
            _monthes = new Dictionary<string, int>();
            for (var m = 1; m <= 12; m++)
            {
                var s = new DateTime(DateTime.Today.Year, m, 1).ToString("MMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper();
                _monthes.Add(s, m);
            }
        }

        public IList<GdsSegmentInfo> ParseSegments(string content)
        {
            var parsedRows = GetSegmentRows(content);
            var segments = new List<GdsSegmentInfo>();
            foreach (var row in parsedRows)
            {
                // An ARNK row is a surface gap with no flight data, so it becomes an arunk segment
                // and skips the subclass regex.
                if (row.Row.Trim().EqualsIgnoreCase("ARNK"))
                {
                    segments.Add(GdsSegmentInfo.GetArunkSegment(row.Number));
                    continue;
                }

                // Rows the subclass regex does not match come back null and are left out.
                var segment = GetSegment(row);
                if (segment != null)
                    segments.Add(segment);
            }
            // A list holding only arunk segments, or nothing, becomes null so that callers treat
            // the text as not in this format.
            var result = segments.Any(n => !n.IsArunk) ? segments : null;
            return result;
        }

        protected GdsSegmentInfo GetSegment(GdsSegmentRow row)
        {
            var result = GetSegmentInternal(row);
            // OperatedBy is an empty string when no continuation line carries the prefix.
            if (result != null)
                result.OperatedBy = GetOperatedBy(row.Additions);
            if (result != null) result.SegmentNumber = row.Number; // the row's number, as arunks keep theirs
            return result;
        }

        /// <summary>
        /// Takes a "ddMMM" token such as "05JAN" and a GDS time, and picks the year: a day that
        /// does not exist this year tries next year, e.g. "29FEB" in a non-leap year uses next year
        /// if that is leap and throws otherwise.
        /// </summary>
        protected DateTime GetDate(string dayMonth, string hoursMinutes)
        {
            var year = DateTime.Today.Year;
            var month = GetMonth(dayMonth.Substring(2));
            var day = dayMonth.Substring(0, 2).Parse<int>();
            var (hours, minutes) = GetTime(hoursMinutes);
            try
            {
                if (DateTime.DaysInMonth(year, month) < day)
                {
                    if (DateTime.DaysInMonth(year + 1, month) < day)
                        throw new Exception($"Unable to recognize date: {dayMonth}.");
                    else
                        return new DateTime(year + 1, month, day, hours, minutes, 0);
                }
                else
                {
                    var resultCurentYear = new DateTime(year, month, day, hours, minutes, 0);
                    // A date still ahead of now keeps the current year.
                    if (resultCurentYear >= DateTime.Now)
                        return resultCurentYear;
                    else
                    {
                        var resultNextYear = new DateTime(year + 1, month, day, hours, minutes, 0);
                        // A passed date moves to next year only if that lands within 360 days; a
                        // date three days past would land about 362 days ahead, so it stays in the
                        // current year.
                        return resultNextYear <= DateTime.Now.AddDays(GdsDateLimitInDays)
                            ? resultNextYear
                            : resultCurentYear;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including the invalid-day exception above, is
                // rethrown as GdsParseException so the universal parser can fall back.
                throw new GdsParseException($"Unable to parse \"{dayMonth} {hoursMinutes}\" time: {ex.Message}".EnsureEndsWith("."));
            }
        }

        /// <summary>
        /// Plain four-digit times split into hours and minutes ("0945" gives 9 and 45); times
        /// ending in A or P go through 12-hour parsing.
        /// </summary>
        protected (int hours, int minutes) GetTime(string time)
        {
            time = time.ToUpper();
            if (!time.EndsWith("A") && !time.EndsWith("P"))
                return (time.Substring(0, 2).Parse<int>(), time.Substring(2).Parse<int>());
            else
            {
                // A three-digit time such as "930P" is padded to "0930P" so the fixed substrings
                // below line up.
                if (time.Length == 4)
                    time = "0" + time;
                // "0930P" becomes "09:30 PM" and parses to 21:30; "1230A" becomes "12:30 AM" and
                // gives 0:30.
                time = time.Substring(0, 2) + ":" + time.Substring(2, 2) + " " + time.Substring(4, 1) + "M";
                var parsed = DateTime.Parse(time);
                return (parsed.Hour, parsed.Minute);
            }
        }

        protected string GetStatusCode(string value)
        {
            // Only the first two characters count, so "HK1" is checked as "HK".
            var status = value.Length >= 2 ? value.Substring(0, 2) : value;
            // The GDS's suggestion status maps to "HS" and any of its confirmed statuses to "OK";
            // other codes pass through unchanged.
            if (status == GdsHelper.SuggestionSegmentStatus(GdsType))
                return "HS";
            return Array.IndexOf(GdsHelper.OkSegmentStatuses(GdsType), status) != -1
                ? "OK"
                : status;
        }

        private string GetOperatedBy(IList<string> additions)
        {
            foreach (var addition in additions)
            {
                if (addition.StartsWith(OperatedByPrefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    // "OPERATED BY /AB" yields "AB"; two-character results are kept as is, longer
                    // names are capitalized.
                    var parsed = addition.Substring(OperatedByPrefix.Length).SafeTrim().EnsureNotStartsWith("/");
                    return (parsed.Length <= 2) ? parsed : parsed.CapitalizeString();
                }
            }
            return string.Empty;
        }

        private IList<GdsSegmentRow> GetSegmentRows(string content)
        {
            var result = new List<GdsSegmentRow>();
            // Splitting on both CR and LF with empty entries removed lets CRLF, LF or CR line
            // endings all produce the same rows.
            var rows = content.Split(["\n", "\r"], StringSplitOptions.RemoveEmptyEntries);

            GdsSegmentRow currentRow = null;
            foreach (var row in rows)
            {
                var match = _rowStartRegex.Match(row.ToString());
                if (match.Success)
                {
                    if (currentRow != null)
                        result.Add(currentRow);
                    currentRow = new GdsSegmentRow(match.Groups[1].Value.Parse<int>(), match.Groups[3].Value.Trim());
                }
                else
                {
                    // Text before the first numbered row has no owner and is dropped.
                    if (currentRow != null)
                    {
                        currentRow.Additions.Add(row.Trim());
                    }
                }
            }
            // The last row is only added here, since rows are otherwise flushed when the next
            // numbered row starts.
            if (currentRow != null)
                result.Add(currentRow);
            return result;
        }

        private static int GetMonth(string monthName)
        {
            // Lookup is by upper-cased abbreviation, so "mar" and "MAR" both give 3.
            if (!_monthes.TryGetValue(monthName.ToUpper(), out var month))
                throw new GdsParseException($"Incorrect month name: \"{monthName}\".");
            return month;
        }

        protected abstract GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row);
    }
}
