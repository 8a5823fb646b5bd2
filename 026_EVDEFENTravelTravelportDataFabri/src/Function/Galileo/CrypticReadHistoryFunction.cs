/*
 * Reads the history of the current booking with "*H" and pulls creator details from the section
 * marked "** ORIGINAL CREATOR **". This covers who the booking was received from and the creating
 * city, sign-on, duty code and creation time. The section ends at the next line starting with
 * "**", and only lines inside it are read. Parsing is static and uses lazily built, shared
 * regexes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using BelbeRix;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReadHistoryFunction : CrypticFunctionBase
    {
        private static readonly object _regexLock = new object();
        private static volatile Regex _creationRegex;
        private static volatile Regex _receiveRegex;

        public CrypticReadHistoryFunction(UapiSessionBase session) : base("*H", GdsFunctionTypeEnum.Issue, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Returns null for an empty reply; otherwise the parsed history, which may have no fields
        /// set.
        /// </summary>
        public async Task<HostHistoryData> ReadAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var resp = await CallTerminalCommandAsync(context, sessionToken, "*H", ct).ConfigureAwait(false);
            if (resp == null || resp.Length == 0) return null;

            return ParseResponse(resp);
        }

        private static Regex CreationRegex
        {
            get
            {
                if (_creationRegex != null) return _creationRegex;
                lock (_regexLock)
                {
                    if (_creationRegex != null) return _creationRegex;
                    // Creation line: city, an optional four-character PCC followed by "/1G", duty
                    // code, sign-on, an hhmm time with a "Z" suffix, and a ddMMM date without a
                    // year. The PCC group is captured but not copied.
                    _creationRegex = new Regex("CRDT- (?<city>\\w+)(?:/(?<pcc>.{4})/1G)? +(?<duty>\\w+) (?<signon>\\w+) +(?:(?<time>\\d{4})Z)/(?<date>\\d\\d[A-Z]{3})", RegexOptions.Compiled);
                }

                return _creationRegex;
            }
        }

        private static Regex ReceiveRegex
        {
            get
            {
                if (_receiveRegex != null) return _receiveRegex;
                lock (_regexLock)
                {
                    if (_receiveRegex != null) return _receiveRegex;
                    _receiveRegex = new Regex("^RCVD-(?<creator>\\w+)/(?<sign>\\S+)", RegexOptions.Compiled);
                }

                return _receiveRegex;
            }
        }

        /// <summary>
        /// Null or empty input gives null. If the section holds several RCVD- or CRDT- lines, the
        /// last one wins.
        /// </summary>
        public static HostHistoryData ParseResponse(string[] lines)
        {
            if (lines == null || lines.Length == 0) return null;
            var result = new HostHistoryData();
            var inCreatorSection = false;

            for (var i = 0; i < lines.Length; i++)
            {
                var line = lines[i];

                if (line.Contains("** ORIGINAL CREATOR **"))
                {
                    inCreatorSection = true;
                }
                else
                {
                    // A header line closes the section before the check below, so the header
                    // itself is never read as data.
                    if (line.StartsWith("**")) inCreatorSection = false;
                    if (inCreatorSection)
                    {
                        if (line.StartsWith("RCVD-"))
                        {
                            // Keeps everything after "RCVD-" as it stands, including any text
                            // after a slash.
                            result.ReceivedFrom = line.Substring(5);
                        }
                        else if (line.StartsWith("CRDT-"))
                        {
                            var match = CreationRegex.Match(line);
                            if (match.Success)
                            {
                                result.CreateCity = match.Groups["city"].Value;
                                result.CreateSignOn = match.Groups["signon"].Value;
                                result.CreateDutyCode = match.Groups["duty"].Value;
                                // The date has no year, so parsing places it in the current year.
                                // A 29 February in a non-leap current year fails to parse, and
                                // BookDateUtc is then left unset.
                                if (DateTime.TryParseExact(match.Groups["date"].Value + " " + match.Groups["time"].Value, "ddMMM HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                                {
                                    // The value is tagged as UTC to match the "Z" on the time.
                                    dt = dt.SetKind(DateTimeKind.Utc);
                                    // A creation date later than now belongs to the previous year.
                                    if (dt > DateTime.UtcNow.AddDays(1)) dt = dt.AddYears(-1);
                                    // Example of the rollback: a creation date of 20 December read
                                    // on 5 January lands in the coming December, which is more
                                    // than one day ahead, so it is moved back a year. A date at
                                    // most one day ahead is kept.
                                    result.BookDateUtc = dt;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
