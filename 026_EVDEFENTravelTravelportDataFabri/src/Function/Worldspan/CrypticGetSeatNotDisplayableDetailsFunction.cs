/*
 * Sends the "*SM" terminal command and parses each reply line as a seat SSR into a
 * CrypticSeatDetails record. No state is carried between lines, since every SSR holds its own
 * segment data. CrypticGetSeatDetailsFunction calls it when the "*S" reply says USE *SM.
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

    public class CrypticGetSeatNotDisplayableDetailsFunction : CrypticFunctionBase
    {
        private static readonly object RegexLock = new object();
        private static volatile Regex _regex;

        public CrypticGetSeatNotDisplayableDetailsFunction(UapiSessionBase session)
            : base("*SM", GdsFunctionTypeEnum.Other, session) {}

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Returns null only for a null reply. An empty reply, or one with NO SEAT DATA TO DISPLAY,
        /// gives an empty array.
        /// </summary>
        private CrypticSeatDetails[] AnalyzeResponse(string[] lines)
        {
            if (lines == null) return null;

            List<CrypticSeatDetails> output = new List<CrypticSeatDetails>();
            if (lines.Length == 0 || lines.Any(x => x.IndexOf("NO SEAT DATA TO DISPLAY", StringComparison.Ordinal) >= 0))
            {
                return output.ToArray();
            }

            // Built once under a double-checked lock and shared by all instances.
            if (_regex == null)
            {
                lock (RegexLock)
                {
                    if (_regex == null)
                    {
                        // The line starts with SSRNSST, SSRNSSA, SSRNSSW or SSRSEAT, then the
                        // carrier, a two-letter status, one digit, origin and destination, a
                        // four-digit flight, a class letter and the date. The tail is either "
                        // AUTHOR 12-A LAST/FIRST" or ".12A" with an optional "/AUTHOR", so the
                        // seat keeps whichever form the line used.
                        _regex =
                            new Regex(
                                @"(?<seattype>SSR(?:NSS[TAW]|SEAT))(?<carrier>\w\w)(?<status>[A-Z]{2})\d(?<orig>[A-Z]{3})(?<dest>[A-Z]{3})(?<flight>\d{4})(?<class>[A-Z])(?<date>\d\d[A-Z]{3})(?: (?<author>\w+) (?<seat>\d+-[A-Z]) (?<lastname>[A-Z]+)/(?<firstname>[A-Z]+)|\.(?<seat>\d+[A-Z])(?:/(?<author>\w+))?)",
                                RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                    }
                }
            }

            foreach (string line in lines)
            {
                Match m = _regex.Match(line);
                if (m.Success)
                {
                    // seattype holds the whole SSR code, e.g. "SSRNSST". In the ".12A" form,
                    // lastname and firstname are empty strings.
                    output.Add(new CrypticSeatDetails(m.Groups["orig"].Value, m.Groups["dest"].Value, m.Groups["carrier"].Value, m.Groups["date"].Value, m.Groups["flight"].Value, m.Groups["class"].Value, m.Groups["seat"].Value, m.Groups["lastname"].Value, m.Groups["firstname"].Value, null, m.Groups["author"].Value, m.Groups["status"].Value, m.Groups["seattype"].Value, null));
                }
                else
                {
                    // Unmatched lines are logged and skipped; parsing continues.
                    _logger.Warning("Cannot parse seats from {Line}", line);
                }
            }

            return output.ToArray();
        }

        public CrypticSeatDetails[] GetDetails(DataContext context, string sessionToken)
        {
            string[] lines = CallTerminalCommand(context, sessionToken, FunctionName);
            return this.AnalyzeResponse(lines);
        }

        public async System.Threading.Tasks.Task<CrypticSeatDetails[]> GetDetailsAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return this.AnalyzeResponse(lines);
        }
    }
}
