/*
 * Sends the "*S" terminal command and turns its reply into CrypticSeatDetails records, one per
 * seat line. Reply lines are read in order. A segment line sets the carrier, flight, class, date
 * and city pair that each following seat line is stamped with, until the next segment line
 * replaces them. When the reply carries a "USE *SM" note, both GetDetails forms also run
 * CrypticGetSeatNotDisplayableDetailsFunction on the same session and token and append its records
 * after the "*S" ones. The two regexes are static, so every instance shares them, and they are
 * built on first use.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;

    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;

    using webservices.travelport;

    public class CrypticGetSeatDetailsFunction : CrypticFunctionBase
    {
        private static readonly object RegexLock = new object();
        private static volatile Regex _segmentRegex;
        private static volatile Regex _seatRegex;

        public CrypticGetSeatDetailsFunction(UapiSessionBase session)
            : base("*S", GdsFunctionTypeEnum.Other, session) {}

        /// <summary>
        /// Always returns null, the same value the IR and load-booking commands return for a reply
        /// they accept.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Returns null only when lines is null, which also keeps the callers from running "*SM".
        /// An empty reply, or one with a line saying NO SEAT DATA TO DISPLAY, gives an empty array.
        /// </summary>
        private CrypticSeatDetails[] AnalyzeResponse(string[] lines, out bool useSm)
        {
            useSm = false;

            if (lines == null)
            {
                return null;
            }

            List<CrypticSeatDetails> output = new List<CrypticSeatDetails>();
            if (lines.Length == 0 || lines.Any(x => x.IndexOf("NO SEAT DATA TO DISPLAY", StringComparison.Ordinal) >= 0))
            {
                return output.ToArray();
            }

            // Double-checked lazy init: only _seatRegex is tested, so _segmentRegex must be
            // written before it, or another thread could see _seatRegex set while _segmentRegex is
            // still null.
            if (_seatRegex == null)
            {
                lock (RegexLock)
                {
                    if (_seatRegex == null)
                    {
                        _segmentRegex =
                            new Regex(
                                @"(?<carrier>\w\w) +(?<flight>\d{1,4})(?<class>[A-Z]) +(?<date>\d\d[A-Z]{3}) +(?<orig>[A-Z]{3})(?<dest>[A-Z]{3}) +(?<status>[A-Z]{2})",
                                RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                    }

                    // A line such as " 1 LAST/FIRST.MS X 1.1  HK 12-A N 1" gives status HK, seat
                    // 12-A and smoking N, with no author. When the seat field reads SEAT instead,
                    // seat and smoking come out as empty strings.
                    _seatRegex = new Regex(
                        @" +\d+ (?<lastname>[A-Z]+)/(?<firstname>[A-Z]+)\.(?<namesuffix>[A-Z]+)? +\w +(?<paxnum>\d\.\d)  +(?:(?<author>\w+) +)?(?<status>[A-Z]{2}) +(?:(?<seat>\d+-[A-Z]) +(?<smoking>\w)|SEAT) +(?<segno>\d+)",
                        RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                }
            }

            // These start null, so seat lines that appear before any segment line get null segment
            // fields.
            string origin = null, destination = null, carrier = null, date = null, flight = null, cos = null;
            foreach (string line in lines)
            {
                // The index must be > 0, so the note is only seen when it does not start the line;
                // such a line sets the flag and is not parsed further.
                if (line.IndexOf("USE *SM", StringComparison.Ordinal) > 0)
                {
                    useSm = true;
                    continue;
                }

                // "UA 123Y <date> JFKLAX HK" gives carrier UA, flight 123, class Y, origin JFK and
                // destination LAX; status is matched but not stored.
                Match m = _segmentRegex.Match(line);
                if (m.Success)
                {
                    origin = m.Groups["orig"].Value;
                    destination = m.Groups["dest"].Value;
                    carrier = m.Groups["carrier"].Value;
                    date = m.Groups["date"].Value;
                    flight = m.Groups["flight"].Value;
                    cos = m.Groups["class"].Value;
                    continue;
                }

                m = _seatRegex.Match(line);
                if (m.Success)
                {
                    // The seat type is always the constant "SEAT" here, unlike the "*SM" parser,
                    // which stores the SSR code.
                    output.Add(new CrypticSeatDetails(origin, destination, carrier, date, flight, cos, m.Groups["seat"].Value, m.Groups["lastname"].Value, m.Groups["firstname"].Value, m.Groups["author"].Value, m.Groups["paxnum"].Value, m.Groups["status"].Value, "SEAT", m.Groups["smoking"].Value));
                }
                else
                {
                    // Lines that match neither pattern, such as headers, are logged and dropped.
                    _logger.Warning("Cannot parse seats from {Line}", line);
                }
            }

            return output.ToArray();
        }

        public CrypticSeatDetails[] GetDetails(DataContext context, string sessionToken)
        {
            string[] lines = CallTerminalCommand(context, sessionToken, FunctionName);

            CrypticSeatDetails[] output = AnalyzeResponse(lines, out bool useSm);
            // A null result means no reply came back, so "*SM" is not attempted. A null "*SM"
            // result leaves only the "*S" records.
            if (output != null & useSm)
            {
                CrypticGetSeatNotDisplayableDetailsFunction smFunc = new CrypticGetSeatNotDisplayableDetailsFunction(UapiSession);
                CrypticSeatDetails[] details = smFunc.GetDetails(context, sessionToken);
                if (details != null)
                {
                    return output.Concat(details).ToArray();
                }
            }

            return output;
        }

        public async System.Threading.Tasks.Task<CrypticSeatDetails[]> GetDetailsAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            CrypticSeatDetails[] details = AnalyzeResponse(lines, out bool useSm);
            // Same flow as GetDetails, with both commands awaited under ct.
            if (details != null & useSm)
            {
                CrypticGetSeatNotDisplayableDetailsFunction smFunc = new CrypticGetSeatNotDisplayableDetailsFunction(UapiSession);
                CrypticSeatDetails[] details2 = await smFunc.GetDetailsAsync(context, sessionToken, ct).ConfigureAwait(false);
                if (details2 != null)
                {
                    return details.Concat(details2).ToArray();
                }
            }

            return details;
        }
    }
}
