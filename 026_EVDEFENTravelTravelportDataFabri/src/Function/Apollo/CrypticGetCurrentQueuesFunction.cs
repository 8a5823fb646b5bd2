/*
 * Finds the queues a PNR currently sits on by sending QW and parsing the reply. The reply must
 * first contain a header line naming the PNR after an asterisk. Every non-blank line after it is
 * scanned for pcc/queue placements, and each placement becomes one GdsQueuePlacementId for that
 * PNR. Both regexes are created once, using double-checked locking on volatile fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticGetCurrentQueuesFunction: CrypticFunctionBase
    {
        public CrypticGetCurrentQueuesFunction(UapiSessionBase session) 
            : base("QW", GdsFunctionTypeEnum.None, session, true)
        {
        }

        private static readonly object RegexLock = new object();

        private static volatile Regex _line2HeaderRegex;

        // Example: *N  RESIDES ON QUEUES (PER MOST CURRENT):
        private static Regex Line2HeaderRegex
        {
            get
            {
                // Once the regex is created, readers skip the lock. The second check inside the
                // lock stops two threads that both saw null from each building one.
                if (_line2HeaderRegex != null) return _line2HeaderRegex;
                lock (RegexLock)
                {
                    if (_line2HeaderRegex != null) return _line2HeaderRegex;
                    _line2HeaderRegex = new Regex(@"\*(?<pnr>\w{6}) +RESIDES ON QUEUES", RegexOptions.Compiled);
                }
                return _line2HeaderRegex;
            }
        }
        
        private static volatile Regex _lineRegex;

        private static Regex LineRegex
        {
            get
            {
                if (_lineRegex != null) return _lineRegex;
                lock (RegexLock)
                {
                    if (_lineRegex != null) return _lineRegex;
                    // A placement is four word characters, a slash and a two-digit queue, with an
                    // optional *C category and *D date range of up to three word characters each.
                    // ABCD/05*C12 gives pcc ABCD, queue 5, category 12 and an empty date range.
                    _lineRegex = new Regex(@"(?:(?<pcc>\w{4})\/(?<qnum>\d\d)(?:\*C(?<cat>\w{1,3}))?(?:\*D(?<dr>\w{1,3}))?)+", RegexOptions.Compiled);
                }
                return _lineRegex;
            }
        }

        public static GdsQueuePlacementId[] ProcessResponse(string[] lines)
        {
            // Null input gives null, while input without a header line gives an empty array,
            // because every line before the header is skipped.
            if (lines == null) return null;
            List<GdsQueuePlacementId> queues = new List<GdsQueuePlacementId>();
            string pnr = null;
            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line)) continue;
                // First we need to find the header line and extract PNR
                if (pnr == null)
                {
                    Match headMatch = Line2HeaderRegex.Match(line);
                    if (headMatch.Success)
                        pnr = headMatch.Groups["pnr"].Value;
                }
                else // Now after header we have lines with queue info
                {

                    var matches = LineRegex.Matches(line);
                    foreach (Match match in matches)
                    {
                        if (!int.TryParse(match.Groups["qnum"].Value, out int qnum)) continue;

                        int? cat = null;
                        // The category is matched as word characters, so a non-numeric category
                        // leaves cat null instead of failing.
                        if (match.Groups["cat"].Success && int.TryParse(match.Groups["cat"].Value, out int catInt))
                            cat = catInt;

                        GdsQueuePlacementId queue = new GdsQueuePlacementId(pnr, match.Groups["pcc"].Value, qnum, cat, match.Groups["dr"].Value)
                        {
                            TrustedDescription = true
                        };

                        queues.Add(queue);
                    }
                }
                    
            }
            return queues.ToArray();
        }


        /// <summary>
        /// Any line containing RESIDES ON QUEUES means success. Otherwise the whole reply joined
        /// with CRLF becomes the error text, and an empty or missing reply gives No response.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("RESIDES ON QUEUES", System.StringComparison.Ordinal) >= 0))
                {
	                return null;
                }
                else
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }
            else
            {
                return "No response.";
            }
        }

        /// <summary>
        /// Synchronous twin of ReadAsync. Both send QW, return null for an empty reply and take the
        /// PNR in each result from the reply's header line.
        /// </summary>
        public GdsQueuePlacementId[] Read(DataContext context, string sessionToken, string pnr)
        {
            string[] respMr = CallTerminalCommand(context, sessionToken, "QW");
            if (respMr == null || respMr.Length == 0) return null;

            GdsQueuePlacementId[] queues = ProcessResponse(respMr);

            return queues;
        }

        public async Task<GdsQueuePlacementId[]> ReadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
        {
	        string[] respMr = await CallTerminalCommandAsync(context, sessionToken, "QW", ct).ConfigureAwait(false);
            if (respMr == null || respMr.Length == 0) return null;

            GdsQueuePlacementId[] queues = ProcessResponse(respMr);

            return queues;
        }
	}
}
