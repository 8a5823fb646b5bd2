/*
 * Reads a Worldspan booking history display with "*H" and extracts the received-from text, the
 * purge date and the creation details into a HostHistoryData. ReadAsync returns null for an empty
 * reply and otherwise passes the lines to ParseResponse. ParseResponse scans them once: a "PRG
 * DTE" line gives the purge date, and if the next line matches CreationRegex, that line supplies
 * the creation PCC, sign-on, duty code and booking time and is consumed.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Utility;

using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class CrypticReadHistoryFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Built lazily by CreationRegex under _regexLock; volatile so that the double-checked read
        /// sees a fully assigned instance.
        /// </summary>
        private static volatile Regex _creationRegex;
        private static readonly object _regexLock = new object();

        public CrypticReadHistoryFunction(
            UapiSessionBase session)
            : base("*H", GdsFunctionTypeEnum.Worldspan, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        public async Task<HostHistoryData> ReadAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var resp = await CallTerminalCommandAsync(context, sessionToken, "*H", ct).ConfigureAwait(false);

            if (resp == null || resp.Length == 0)
                return null;
            return ParseResponse(resp);
        }

        // BS ATLBS37DJ   S45/17DEC01
        // BY SOUBY29TA   N5G/10NOV99

        // 4UOWRI      O     JOHN                     0901/09SEP99
        // XY NICSM28BA   L63/10NOV00
        // LJ WAS527000
        static Regex CreationRegex
        {
            get
            {
                // Double check: the fast path avoids the lock, and the second test inside the lock
                // stops two threads from both building the regex.
                if (_creationRegex != null)
                    return _creationRegex;
                lock (_regexLock)
                {
                    if (_creationRegex != null)
                        return _creationRegex;
                    // The time is four digits, optionally followed by "Z", and the creation time
                    // is taken as UTC. The date takes the form ddMMMyy.
                    _creationRegex = new Regex(
                      @"(?<pcc>\w+)\s+(?<duty>\w+)\s+(?<signon>\w+)\s+(?:(?<time>\d{4})Z?)/(?<date>\d\d[A-Z]{3}\d\d)",
                      RegexOptions.Compiled);
                }
                return _creationRegex;
            }
        }

        private static HostHistoryData ParseResponse(String[] lines)
        {
            if (lines == null || lines.Length == 0) return null;

            HostHistoryData info = new HostHistoryData();

            for (int i = 0; i < lines.Length; i++)
            {

                var line = lines[i];

                // Only the first two lines are checked for "R-"; the text after the prefix is kept
                // as is.
                if (i < 2 && line.StartsWith("R-"))
                {
                    info.ReceivedFrom = line.Substring(2);
                }
                else if (line.StartsWith("PRG DTE"))
                {
                    DateTime d;
                    // Skips the eight characters of "PRG DTE " before parsing. A failed parse
                    // leaves PurgeDate unset, and two-digit years follow the invariant culture's
                    // calendar.
                    if (DateTime.TryParseExact(line.Substring(8), "ddMMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        info.PurgeDate = d;
                    if (i + 1 < lines.Length)
                    {
                        var m = CreationRegex.Match(lines[i + 1]);
                        if (m.Success)
                        {
                            // Advancing i keeps the creation line from being scanned again as an
                            // ordinary line.
                            i++;
                            info.CreatePcc = m.Groups["pcc"].Value;
                            info.CreateSignOn = m.Groups["signon"].Value;
                            info.CreateDutyCode = m.Groups["duty"].Value;

                            // Date and time are joined as "ddMMMyy HHmm". An impossible value such
                            // as time 2460 fails the parse and leaves BookDateUtc unset, while the
                            // PCC, sign-on and duty code are still kept.
                            if (DateTime.TryParseExact(m.Groups["date"].Value + " " + m.Groups["time"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                            {
                                // The parsed time is kept with UTC kind.
                                d = d.SetKind(DateTimeKind.Utc);
                                info.BookDateUtc = d;
                            }
                        }
                    }
                }
            }
            return info;
        }
    }
}
