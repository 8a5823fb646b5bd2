/*
 * Runs the "*QH" screen command and parses its text into queue placement records. Each record
 * holds an office id, a queue number, an optional category number and a placement time converted
 * to UTC. Get and GetAsync first resolve the timezone of the current place, falling back to the
 * back-office timezone setting, then call the command and pass the split response to ProcessLines.
 * The parsing regex is shared by all instances and built lazily under a lock.
 */
using System;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using BelbeRix;
using System.Threading.Tasks;
using BrivoLio.Settings;
using System.Globalization;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class GetCurrentPnrQueues : SabreCommandFunction
    {
        private static readonly object RegexLock = new object();
        private static volatile Regex _bookOnQueuesRegex;

        public GetCurrentPnrQueues(SabreSession session) : base("*QH", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            return SabreCallAsync(context, "*QH", SabreCommandLLSRQRequestOutput.SCREEN);
        }

        /// <summary>
        /// The field is checked once without the lock and again inside it, so only one thread
        /// compiles the regex. The volatile field lets other threads see the finished instance.
        /// </summary>
        private static Regex BookOnQueuesRegex
        {
            get
            {
                if (_bookOnQueuesRegex != null) return _bookOnQueuesRegex;
                lock (RegexLock)
                {
                    if (_bookOnQueuesRegex != null) return _bookOnQueuesRegex;

                    // PCC (four word characters) and Number (four digits) are optional together.
                    // PIC (three digits), Date and Time are required.
                    _bookOnQueuesRegex = new Regex(@"^ +(?:(?<PCC>\w{4}) (?<Number>\d{4})/)?(?<PIC>\d{3}) ([\w ]{4}) (?<Date>\d{1,2}[A-Z]{3}\d{2})/(?<Time>\d{4}) ",
                        RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }
                return _bookOnQueuesRegex;
            }
        }

        [Obsolete("Synchronous method will be removed")]
        public GdsQueuePlacementId[] Get(DataContext context)
        {
            // A missing place or a blank TimezoneId falls back to
            // GlobalSettings.BackofficeTimezoneId.
            string timezone = SabreGdsSession.GetCurrentPlace(context)?.TimezoneId;
            if (string.IsNullOrWhiteSpace(timezone))
                timezone = GlobalSettings.BackofficeTimezoneId;

            var answer = Call(context);
            if (answer != null)
            {
                return ProcessAnswer(answer, timezone);
            }
            // A null answer gives null. An answer with no matching lines gives an empty array.
            return null;
        }

        private static GdsQueuePlacementId[] ProcessAnswer(SabreCommandLLSRS answer, string officeTimezone) =>
            ProcessLines(answer.Response.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries), officeTimezone);

        public static GdsQueuePlacementId[] ProcessLines(string[] lines, string officeTimezone)
        {
            var results = new System.Collections.Generic.List<GdsQueuePlacementId>();
            GdsQueuePlacementId current = null;
            // Index 0, the first non-empty line, is never parsed.
            for (int i = 1; i < lines.Length; i++)
            {
                // Parsing stops at the first line that equals "LOGGED HISTORY" exactly, so nothing
                // after it is read.
                if (lines[i] == "LOGGED HISTORY")
                    break;
                Match m = BookOnQueuesRegex.Match(lines[i]);
                if (m.Success)
                {
                    string officeId;
                    int? queueNumber;
                    // A line without the office and queue part reuses the office and queue of the
                    // previous record, so one office/queue line can head several category lines.
                    if (!m.Groups["PCC"].Success && m.Groups["PIC"].Success && current != null)
                    {
                        officeId = current.OfficeId;
                        queueNumber = current.QueueNumber;
                    }
                    else
                    {
                        officeId = m.Groups["PCC"].Value;
                        // A queue of "0050" parses to 50. If the first matching line has no office
                        // part, this parses an empty group and throws FormatException.
                        queueNumber = int.Parse(m.Groups["Number"].Value);
                    }

                    current = new GdsQueuePlacementId
                    {
                        OfficeId = officeId,
                        QueueNumber = queueNumber
                    };

                    // A category of "007" becomes 7.
                    if (m.Groups["PIC"].Success && int.TryParse(m.Groups["PIC"].Value, out int categoryNumber))
                        current.CategoryNumber = categoryNumber;
                    // Date is parsed with the invariant culture; "1430" adds 14 hours and 30
                    // minutes, and the local office time is then converted to UTC.
                    var date = DateTime.ParseExact(m.Groups["Date"].Value, new[] { "dMMMyy", "ddMMMyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
                    date = date.AddHours(int.Parse(m.Groups["Time"].Value.Substring(0, 2)));
                    date = date.AddMinutes(int.Parse(m.Groups["Time"].Value.Substring(2)));
                    current.PlacementDate = date.TzToUtc(officeTimezone);

                    results.Add(current);
                }
            }

            return results.ToArray();
        }

        public async Task<GdsQueuePlacementId[]> GetAsync(DataContext context, System.Threading.CancellationToken ct)
        {
            string timezone = (await SabreGdsSession.GetCurrentPlaceAsync(context, ct).ConfigureAwait(false))?.TimezoneId;
            if (string.IsNullOrWhiteSpace(timezone))
                timezone = GlobalSettings.BackofficeTimezoneId;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer != null)
            {
                return ProcessAnswer(answer, timezone);
            }
            return null;
        }
    }
}
