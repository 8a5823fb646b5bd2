/*
 * Turns the text of a GDS itinerary display into segment records. Numbered lines start rows, and
 * unnumbered lines after them become that row's additions. A row reading "ARNK" becomes an arunk
 * placeholder, and every other row goes to the subclass's GetSegmentInternal; an "OPERATED BY"
 * addition then sets the operating carrier. Shared helpers turn day-month and time text into the
 * nearest sensible date, and map status codes.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Travel.Helpers;

using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public abstract class BaseGdsResponseParser : IGdsResponseParser
    {
        /// <summary>
        /// How far ahead GetDate may move a date into next year before it keeps this year's past
        /// date instead.
        /// </summary>
        protected const int GdsDateLimitInDays = 360;

        /// <summary>
        /// Group 1 is the segment number and group 3 the row text; for example "1.BA 117" gives 1
        /// and "BA 117", with '*', '.' or whitespace as the separator.
        /// </summary>
        private static readonly Regex _rowStartRegex = new Regex(@"^\s*(\d+)(\s*\*|\s*\.|\s+)(.+)$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

        private static readonly IDictionary<string, int> _monthes;

        private const string OperatedByPrefix = "OPERATED BY ";

        protected abstract GdsEnum GdsType { get; }

        static BaseGdsResponseParser()
        {
            // Invariant culture makes the keys "JAN" to "DEC" map to 1 to 12 whatever the server
            // culture is; the year only has to form a valid date.
            _monthes = new Dictionary<string, int>();

            for (int i = 1; i <= 12; i++)
            {
                string monthName = new DateTime(DateTime.Today.Year, i, 1).ToString("MMM", CultureInfo.InvariantCulture).ToUpper();
                _monthes.Add(monthName, i);
            }
        }

        public IList<GdsSegmentInfo> ParseSegments(string content)
        {
            IList<GdsSegmentRow> rows = GetSegmentRows(content);

            List<GdsSegmentInfo> segments = new();

            foreach (GdsSegmentRow row in rows)
            {
                if (row.Row.Trim().EqualsIgnoreCase("ARNK"))
                {
                    segments.Add(GdsSegmentInfo.GetArunkSegment(row.Number));
                }
                else
                {
                    GdsSegmentInfo? segment = GetSegment(row);
                    if (segment is not null)
                        segments.Add(segment);
                }
            }

            // Returns null when no non-arunk segment was found, including empty input, which
            // UniversalGdsResponseParser treats as not this format.
            IList<GdsSegmentInfo> result = segments.Any(n => !n.IsArunk) ? segments : null;
            return result;
        }

        protected abstract GdsSegmentInfo GetSegmentInternal(GdsSegmentRow row);

        protected GdsSegmentInfo GetSegment(GdsSegmentRow row)
        {
            GdsSegmentInfo segment = GetSegmentInternal(row);
            if ( segment != null)
                segment.OperatedBy = GetOperatedBy(row.Additions);
            return segment;
        }

        /// <summary>
        /// dayMonth is "DDMMM", for example "05MAR": the first two characters give the day and the
        /// rest the month name. The year is chosen so the date is not already past.
        /// </summary>
        protected DateTime GetDate(string dayMonth, string hoursMinutes)
        {
            int year = DateTime.Today.Year;
            int month = GetMonth(dayMonth.Substring(2));
            int day = dayMonth.Substring(0, 2).Parse<int>();
            (int hours, int minutes) = GetTime(hoursMinutes);

            try
            {
                #region CHECK: Current date is February 29th.

                // A day missing from this year's month, such as 29FEB in a non-leap year, moves to
                // next year; if it is missing there too, the date is rejected.
                if ( DateTime.DaysInMonth(year, month) < day)
                {
                    if (DateTime.DaysInMonth(year + 1, month) < day)
                        throw new Exception("Unable to recognize date: " + dayMonth + ".");

                    return new DateTime(year + 1, month, day, hours, minutes, 0);
                }

                #endregion

                var result = new DateTime(year, month, day, hours, minutes, 0);
                // Compared with the current time, so a date earlier today counts as past.
                if (result >= DateTime.Now)
                    return result;

                var resultForNextYear = new DateTime(year + 1, month, day, hours, minutes, 0);
                if (resultForNextYear <= DateTime.Now.AddDays(GdsDateLimitInDays))
                    return resultForNextYear;

                // For example, on 10 Mar "08MAR" next year is 363 days away, beyond the limit, so
                // the just-passed 8 Mar of this year is kept.
                return result;
            }
            catch (Exception exception)
            {
                // Failures inside the try, such as out-of-range hours, surface as
                // GdsParseException with a message ending in a period.
                throw new GdsParseException($"Unable to parse \"{dayMonth} {hoursMinutes}\" time: {exception.Message}".EnsureEndsWith("."));
            }
        }

        /// <summary>
        /// Accepts 24-hour "HHMM", so "1430" gives (14, 30), or a 12-hour form ending in A or P:
        /// "930P" is padded to "0930P", rewritten to "09:30 PM", and parsed as (21, 30).
        /// </summary>
        protected (int hours, int minutes) GetTime( string time)
        {
            time = time.ToUpper();
            if (!time.EndsWith("A") && !time.EndsWith("P"))
                return (time.Substring(0, 2).Parse<int>(), time.Substring(2).Parse<int>());

            if (time.Length == 4)
                time = "0" + time;

            time = time.Substring(0, 2) + ":" + time.Substring(2, 2) + " " + time.Substring(4, 1) + "M";
            DateTime result = DateTime.Parse(time, CultureInfo.InvariantCulture);
            return (result.Hour, result.Minute);
        }

        protected string GetStatusCode(string value)
        {
            // Only the first two characters count; the GDS's suggestion status becomes "HS", its
            // OK statuses become "OK", and anything else is returned unchanged.
            string result = value.Length >= 2 ? value.Substring(0, 2) : value;

            if (result == GdsHelper.SuggestionSegmentStatus(GdsType))
                return "HS";

            return Array.IndexOf(GdsHelper.OkSegmentStatuses(GdsType), result) == -1 ? result : "OK";
        }

        private string GetOperatedBy(IList<string> additions)
        {
            foreach (string row in additions)
            {
                // The first addition starting with "OPERATED BY " wins. A leading "/" is dropped,
                // and only values longer than two characters go through CapitalizeString, so
                // two-letter codes stay as written.
                if (row.StartsWith(OperatedByPrefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    string tempValue = row.Substring(OperatedByPrefix.Length).SafeTrim().EnsureNotStartsWith("/");
                    return tempValue.Length > 2 ? tempValue.CapitalizeString() : tempValue;
                }
            }

            // Absence yields an empty string, not null.
            return string.Empty;
        }

        private IList<GdsSegmentRow> GetSegmentRows(string content)
        {
            List<GdsSegmentRow> result = new();

            // Splitting on both '\n' and '\r' with RemoveEmptyEntries handles CRLF and LF alike
            // and drops blank lines.
            var rows = content.Split(new []{ '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            GdsSegmentRow cachedSegmentRow = null;
            foreach (string row in rows)
            {
                Match match = _rowStartRegex.Match(row);
                if (match.Success)
                {
                    // A new numbered line closes the pending row; lines before the first numbered
                    // line are ignored by the else branch.
                    if (cachedSegmentRow != null)
                        result.Add(cachedSegmentRow);

                    cachedSegmentRow = new GdsSegmentRow(match.Groups[1].Value.Parse<int>(), match.Groups[3].Value.Trim());
                }
                else if (cachedSegmentRow != null)
                {
                    cachedSegmentRow.Additions.Add(row.Trim());
                }
            }

            // Flushes the last row, which no following numbered line would close.
            if (cachedSegmentRow != null)
                result.Add(cachedSegmentRow);

            return result;
        }

        private static int GetMonth(string monthName)
        {
            // Lookup is made case-insensitive by upper-casing; an unknown name raises
            // GdsParseException.
            if (!_monthes.TryGetValue(monthName.ToUpper(), out int result))
                throw new GdsParseException($"Incorrect month name: \"{monthName}\".");

            return result;
        }
    }
}
