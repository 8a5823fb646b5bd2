/*
 * Fills in when each requested queue placement was added to the booking, using the queue history
 * display. FillQueueAddingTimeAsync picks a home time zone (the session's current place, else the
 * back-office setting), sends the history command, and passes the first page to
 * CrypticMrFunction.LoadFullAnswerAsync. ParseResponse then reads the lines that result. It finds
 * plain queue-add lines that match a requested queue and category, then takes the date and time
 * from the next creation line, converted to UTC. The three regexes are built lazily, all under one
 * shared lock.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReadQueueHistoryFunction : CrypticFunctionBase
    {
        public CrypticReadQueueHistoryFunction(UapiSessionBase session)
            : base("*HQT", GdsFunctionTypeEnum.Unknown, session)
        {
        }

        /// <summary>
        /// The history reply is never reported as an error here; an empty reply is handled by the
        /// caller instead.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response) => null;

        #region Async

        /// <summary>
        /// Calculates add times for listed numbers
        /// </summary>
        /// <param name="ct">Token to cancel task</param>
        public async Task<GdsQueuePlacementId[]> FillQueueAddingTimeAsync(DataContext context, string sessionToken,
            GdsQueuePlacementId[] queues, CancellationToken ct)
        {
            string timezone =
                (await _session.GetCurrentPlaceAsync(context, ct).ConfigureAwait(false))?.TimezoneId;

            // Used when the current place is missing or has no time zone, so the local creation
            // times always have a zone to convert from.
            if (string.IsNullOrWhiteSpace(timezone))
                timezone = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;

            string[] resp =
                await CallTerminalCommandAsync(context, sessionToken, "*HQT", ct).ConfigureAwait(false);

            // Returns null without changing any placement dates.
            if (resp == null || resp.Length == 0)
                return null;

            var mrFunction = new CrypticMrFunction(_session as GalileoSession);
            resp = await mrFunction.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            // The same queues array is returned, with PlacementDate set on the entries that were
            // matched.
            return ParseResponse(resp, queues, timezone);
        }
        #endregion Async

        /// <summary>
        /// Volatile, so a thread that sees a non-null value also sees a fully built Regex; the
        /// double check inside the lock lets only one thread build it.
        /// </summary>
        private static volatile Regex _operationRegex;
        private static Regex OperationRegex
        {
            get
            {
                if (_operationRegex != null)
                    return _operationRegex;

                lock (_regexLock)
                {
                    if (_operationRegex != null)
                        return _operationRegex;
                    // "AQ 7J8J/70*C05 ..." gives queue 70 and category 5; the PCC is optional.
                    _operationRegex =
                        new Regex(
                            @"(?<cmdType>AQ|XQ|AQT|AQP)\s(?<cmd>(?:[^\s/]+/)?0*(?<queue>\d+)(?:\*C0*(?<category>\d+))?[^\s]*)\s+",
                            RegexOptions.Compiled);
                }
                return _operationRegex;
            }
        }

        /// <summary>
        /// For example, "CRDT- XYZ AG AB12 1840Z/27JUN" gives time "1840" and date "27JUN"; the
        /// "/office/1G" part after the city is optional.
        /// </summary>
        private static volatile Regex _creationRegex;

        private static Regex CreationRegex
        {
            get
            {
                if (_creationRegex != null)
                    return _creationRegex;

                lock (_regexLock)
                {
                    if (_creationRegex != null)
                        return _creationRegex;
                    _creationRegex =
                        new Regex(
                            @"CRDT- (?<city>\w+)(?:/(?<pcc>.{4})/1G)? +(?<duty>\w+) (?<signon>\w+) +(?:(?<time>\d{4})Z)/(?<date>\d\d[A-Z]{3})",
                            RegexOptions.Compiled);
                }
                return _creationRegex;
            }
        }

        /// <summary>
        /// <![CDATA[
        /// RCVD-U2/P5/1R 
        /// /A62458 WED 17DEC 08:23
        /// ]]>
        /// </summary>
        private static volatile Regex _receiveRegex;

        /// <summary>
        /// Matches lines that begin with "RCVD-". In the example above, the creator is "U2" and the
        /// sign is "P5/1R", because the sign takes everything up to the next space.
        /// </summary>
        private static Regex ReceiveRegex
        {
            get
            {
                if (_receiveRegex != null)
                    return _receiveRegex;

                lock (_regexLock)
                {
                    if (_receiveRegex != null)
                        return _receiveRegex;
                    _receiveRegex = new Regex(@"^RCVD-(?<creator>\w+)/(?<sign>\S+)", RegexOptions.Compiled);
                }
                return _receiveRegex;
            }
        }



        /// <summary>
        /// Updates the given entries in place. An entry that matches no queue-add line keeps the
        /// PlacementDate it already had.
        /// </summary>
        public static GdsQueuePlacementId[] ParseResponse(string[] lines, GdsQueuePlacementId[] queues, string homeTimezone)
        {
            if (lines == null || lines.Length == 0)
                return null;


            for (int i = 0; i < lines.Length; i++)
            {
                // Stops as soon as every entry has a date, and this includes the case where all
                // entries already have one at the start.
                if (queues.All(x => x.PlacementDate != null))
                    break;

                string line = lines[i];
                Match operationMatch = OperationRegex.Match(line);
                if (operationMatch.Success)
                {
                    // Numbers are compared as strings. The regex drops leading zeros, so "70*C05"
                    // matches queue 70, category 5. An entry with no category matches only a line
                    // with no "*C" part.
                    GdsQueuePlacementId queue = queues.FirstOrDefault(x =>
                        x.QueueNumber.ToString() == operationMatch.Groups["queue"].Value
                        && (x.CategoryNumber.ToString() == operationMatch.Groups["category"].Value ||
                            x.CategoryNumber == null && !operationMatch.Groups["category"].Success));
                    // Only plain "AQ" lines are used; XQ, AQT and AQP lines, and lines for queues
                    // that were not requested, are skipped.
                    if (operationMatch.Groups["cmdType"].Success && operationMatch.Groups["cmdType"].Value != "AQ" ||
                        queue == null)
                        continue;
                    // Looks forward for the first CRDT- line that matches CreationRegex. CRDT-
                    // lines that do not match are passed over.
                    for (int j = i + 1; j < lines.Length; j++)
                    {
                        if (lines[j].StartsWith("CRDT-"))
                        {
                            Match createdMatch = CreationRegex.Match(lines[j]);
                            if (createdMatch.Success)
                            {
                                // "27JUN 1840" is read with the format "ddMMM HHmm", and the year
                                // is the current one; the time is taken as local to the home time
                                // zone.
                                if (DateTime.TryParseExact(createdMatch.Groups["date"].Value + " " +
                                                           createdMatch.Groups["time"].Value,
                                    "ddMMM HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None,
                                    out DateTime creationTime))
                                {
                                    var creationUtc = creationTime.TzToUtc(homeTimezone);
                                    // A time more than a day ahead of now must come from last
                                    // year. For example, "30DEC" read in early January is moved
                                    // back one year before the conversion.
                                    if (creationUtc > DateTime.UtcNow.AddDays(1))
                                        creationUtc = creationTime.AddYears(-1).TzToUtc(homeTimezone);
                                    queue.PlacementDate = creationUtc;
                                }
                                else
                                {
                                    // If the date cannot be parsed, any earlier date on this entry
                                    // is cleared.
                                    queue.PlacementDate = null;
                                }
                                // Only the first creation line after a queue-add line is used.
                                break;
                            }
                        }
                    }
                }
            }
            return queues;
        }

        /// <summary>
        /// This single lock is shared by all three regex getters.
        /// </summary>
        private static readonly object _regexLock = new object();
    }
}
