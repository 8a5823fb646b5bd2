/*
 * Finds every queue on which one PNR currently sits by sending the QW terminal command and parsing
 * the reply. Read and ReadAsync differ only in sync versus async calling, and both hand the raw
 * lines to the static ProcessResponse. ProcessResponse first waits for a '*XXXXXX RESIDES ON
 * QUEUES' header to learn the PNR, then reads queue entries from every later line. The two regexes
 * are static, shared by all instances and built lazily under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.GdsCommon.DataFabric.Gds.Function.UAPI;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Get all queues with placed PNRs.
    /// </summary>
    public class CrypticGetCurrentQueuesFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Single lock guarding the first creation of both regexes; the second null check inside
        /// the lock stops two threads from both building one, and later reads skip the lock
        /// entirely.
        /// </summary>
        static private readonly object RegexLock = new object();

        static private volatile Regex _line2HeaderRegex;

        /// <summary>
        /// Matches the header line and captures the six-character record locator right after the
        /// asterisk.
        /// </summary>
        static private Regex Line2HeaderRegex
        {
            get
            {
                if (_line2HeaderRegex != null) return _line2HeaderRegex;
                lock (RegexLock)
                {
                    if (_line2HeaderRegex != null) return _line2HeaderRegex;
                    // *Z32ANC RESIDES ON QUEUES
                    _line2HeaderRegex = new Regex(@"\*(?<pnr>\w{6}) +RESIDES ON QUEUES", RegexOptions.Compiled);
                }

                return _line2HeaderRegex;
            }
        }

        static private volatile Regex _lineRegex;

        /// <summary>
        /// Matches one queue entry: up to four word characters before a slash as pcc, a two-digit
        /// queue number, then optional *C category and *D date-range parts in either order. For
        /// 'BERLH432V/51*C050*DK' it yields pcc 432V, queue 51, category 050 and date range K.
        /// </summary>
        static private Regex LineRegex
        {
            get
            {
                if (_lineRegex != null) return _lineRegex;
                lock (RegexLock)
                {
                    if (_lineRegex != null) return _lineRegex;
                    // BERLH432V/51*C050*DK** BERLH432V/53*DKN*C0** BERLH432V/45*D151*CT150** BERLH432V/65*DP**
                    _lineRegex =
                        new Regex(@"(?<pcc>\w{2,4})\/(?<qnum>\d\d)(?:\*C(?<cat>\d+)(?:\*D(?<dr>\w{1,3}))?|\*D(?<dr>\w{1,3})(?:\*C(?<cat>\d+))?)?", RegexOptions.Compiled);
                }

                return _lineRegex;
            }
        }

        public CrypticGetCurrentQueuesFunction(UapiSessionBase session) : base("QW", GdsFunctionTypeEnum.Other, session)
        {
        }

        /// <summary>
        /// Returns null for null input and an empty array when no header line appears. Blank lines
        /// are dropped first. Until the header is seen, lines are only tested for it, so entries
        /// must start on a later line. After it, every line is scanned for any number of entries,
        /// and each entry is tagged with the header's PNR.
        /// </summary>
        static public GdsQueuePlacementId[] ProcessResponse(string[] lines)
        {
            if (lines == null) return null;
            var result = new List<GdsQueuePlacementId>();
            string pnr = null;
            foreach (var line in lines.Where(x => string.IsNullOrWhiteSpace(x) == false))
            {
                if (pnr == null)
                {
                    var match = Line2HeaderRegex.Match(line);
                    if (match.Success)
                    {
                        pnr = match.Groups["pnr"].Value;
                    }
                }
                else
                {
                    var matches = LineRegex.Matches(line);
                    // A line with no entry is passed over rather than ending the scan.
                    if (matches.Count <= 0) continue;
                    foreach (Match m in matches)
                    {
                        if (!int.TryParse(m.Groups["qnum"].Value, out var qnum)) continue;
                        var item = new GdsQueuePlacementId(pnr, m.Groups["pcc"].Value, qnum,
                            m.Groups["cat"].Success ? int.Parse(m.Groups["cat"].Value.Trim()) : (int?) null,
                            m.Groups["dr"].Value)
                        {
                            TrustedDescription = true
                        };

                        result.Add(item);
                    }
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Any line mentioning RESIDES ON QUEUES counts as a valid reply and gives null error text.
        /// Otherwise the reply lines joined by CRLF are the error, and a reply with no text yields
        /// 'No response.'.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("RESIDES ON QUEUES", StringComparison.Ordinal) >= 0)) return null;
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }
            return "No response.";
        }

        /// <summary>
        /// Read queues where PNR is placed.
        /// </summary>
        /// <param name="sessionToken">Session token.</param>
        public GdsQueuePlacementId[] Read(BrivoLio.DataContext context, string sessionToken, string pnr)
        {
            // Null or empty terminal output yields null, which differs from the empty array
            // ProcessResponse returns when the header is missing.
            var resp = CallTerminalCommand(context, sessionToken, "QW");
            if (resp == null || resp.Length == 0) return null;
            return ProcessResponse(resp);
        }
        
        public async Task<GdsQueuePlacementId[]> ReadAsync(BrivoLio.DataContext context, string sessionToken, string pnr, CancellationToken ct)
        {
            var respMr = await CallTerminalCommandAsync(context, sessionToken, "QW", ct).ConfigureAwait(false);
            if (respMr == null || respMr.Length == 0) return null;
            return ProcessResponse(respMr);
        }
    }
}
