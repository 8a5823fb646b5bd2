/*
 * Lists the record locators held in one Apollo queue. The queue-list command is built from the
 * queue, category and date range and sent through the terminal. If the host offers more output, it
 * is loaded through CrypticMrFunction: only the next block when allPnrs is false, the full answer
 * when it is true. ParseResponse then reads the six-character locators that follow the column
 * header and turns each one into a GdsQueuePlacementId, with duplicates removed. GetPnrs and
 * GetPnrsAsync follow the same steps. Both overwrite the instance's FunctionName, which starts as
 * "QLD/X/T", before every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Sabre;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticGetQueueListFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Lock and volatile field for double-checked creation of the shared regex. Volatile makes
        /// a Regex published by one thread fully visible to threads that read it without the lock.
        /// </summary>
        private static readonly object RegexLock = new object();
        private static volatile Regex _lineRegex;

        public CrypticGetQueueListFunction(UapiSessionBase session)
            : base("QLD/X/T", GdsFunctionTypeEnum.HostCommand, session, true)
        {
        }

        /// <summary>
        /// Builds the compiled regex once per process. The second null check inside the lock stops
        /// two threads that both saw null from each building one.
        /// </summary>
        private static Regex LineRegex
        {
            get
            {
                if (_lineRegex != null) return _lineRegex;
                lock (RegexLock)
                {
                    if (_lineRegex != null) return _lineRegex;
                    // Matches ">*" followed by six word characters and an optional semicolon, so a
                    // line holding ">*ABC123;" yields pnr "ABC123".
                    _lineRegex = new Regex(@">\*(?<pnr>\w{6});?", RegexOptions.Compiled);
                }
                return _lineRegex;
            }
        }

        /// <summary>
        /// Returns null, meaning no error, when the reply is a queue listing (column header), a
        /// paging prompt, or an empty-queue notice. Any other text comes back joined as the error,
        /// and a reply with no text gives "Unrecognized response". An empty queue passes as no
        /// error, and ParseResponse then finds no header and returns an empty array.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("SURNAME                       LOCATOR  DATE", StringComparison.Ordinal) >= 0))
                    return null;
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("TO SEE THE FIRST 100 PNRS: >MD", StringComparison.Ordinal) >= 0))
                    return null;
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("Q EMPTY", StringComparison.Ordinal) >= 0)
                    || response.TerminalCommandResponse.Text.Any(s => s.IndexOf("QUEUE EMPTY", StringComparison.Ordinal) >= 0))
                    return null;
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }
            return "Unrecognized response";
        }

        /// <summary>
        /// Parses in two passes over one shared index: first it skips to just past the column
        /// header, then it reads locator lines until an end or paging marker.
        /// </summary>
        private GdsQueuePlacementId[] ParseResponse(string[] lines, string pcc, int queueNumber, int? categoryNumber, string dateRange)
        {
            var res = new List<GdsQueuePlacementId>();

            // A null reply yields an empty array rather than null.
            if (lines == null) return res.ToArray();
            var lineId = 0;
            // If the header never appears, this loop leaves lineId at lines.Length, the second
            // loop does not run, and the result is empty.
            while (lineId < lines.Length)
            {
                var line = lines[lineId++];
                // skip header
                if (line.IndexOf("SURNAME                       LOCATOR  DATE", StringComparison.Ordinal) < 0) continue;
                _logger.Debug("Header is found");
                break;
            }
            // Starts on the line right after the header, because lineId already points past it.
            while (lineId < lines.Length)
            {
                var line = lines[lineId++];
                if (string.IsNullOrWhiteSpace(line))
                {
                }
                else
                {
                    // Lines indented by ten spaces carry passenger names, not locators.
                    if (line.StartsWith("          "))
                    {
                        // it's the name of a client => skip it, it's not necessary, because PNR can have more than one name or even none
                        continue;
                    }
                    if (line.IndexOf("*  UTR PNR  *", StringComparison.Ordinal) >= 0)
                    {
                        // it's the queue number, the date and time of the last update in the queue => skip -- we have this information
                        continue;
                    }
                    if (line.IndexOf("END OF QUEUE / CATEGORY", StringComparison.Ordinal) >= 0)
                    {
                        // it is the end of the list
                        break;
                    }
                    // Paging and end-of-display markers also stop the scan, so any lines after
                    // them are not read.
                    if (line.IndexOf("MORE PNRS EXIST", StringComparison.Ordinal) >= 0)
                        break;
                    if (line.IndexOf("END OF DISPLAY", StringComparison.Ordinal) >= 0)
                        break;
                    // A line that is not a marker and has no ">*" locator is logged and skipped,
                    // never treated as an error.
                    var match = LineRegex.Match(line);
                    if (!match.Success)
                    {
                        _logger.Debug("Cannot parse \"{Line}\"", line);
                        continue;
                    }
                    string pnr = match.Groups["pnr"].Value;
                    // Each placement gets the caller's office, queue, category and date range, not
                    // values read from the display.
                    var placement = new GdsQueuePlacementId(pnr, pcc, queueNumber, categoryNumber, dateRange) { TrustedDescription = true };
                    res.Add(placement);
                }
            }
            // Logged before duplicates are removed, so the count here can be higher than the
            // length of the array returned.
            _logger.Debug("Found {Count} PNRs in queue {QueueNumber} with requested C{CategoryId} & D{DateRange}", res.Count, queueNumber, categoryNumber, dateRange);
            // sometimes Apollo outputs duplicates, so take only the first instance of a PNR
            return res.DistinctBy(x => new { x.Pnr, x.OfficeId, x.QueueNumber, x.CategoryNumber, x.DateRange }).ToArray();
        }

        public GdsQueuePlacementId[] GetPnrs(DataContext context, string sessionToken, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs)
        {
            // if user put date range in the message - it's our special wish to get big queue for analysis. No category should go in the command
            FunctionName = ApolloCommandBuilder.BuildQueueListCommand(queueNumber, categoryNumber, dateRange);
            // Sends the command built above, which becomes the new FunctionName.
            var lines = CallTerminalCommand(context, sessionToken, FunctionName);

            // Without allPnrs, a prompt to see the first 100 PNRs triggers one MrLoad. If MrLoad
            // reports failure, the original lines are kept and parsed as they are.
            if (!allPnrs && lines.Any(x => x.IndexOf("TO SEE THE FIRST 100 PNRS") >= 0))
            {
                var mrFunc = new CrypticMrFunction(_session as ApolloSession);
                var res = mrFunc.MrLoad(lines, context, sessionToken);
                if (res.Result)
                {
                    lines = res.Response;
                }
            }
            // With allPnrs, the whole remaining output is pulled in, whether or not a prompt
            // appeared.
            if (allPnrs)
            {
                var mrFunc = new CrypticMrFunction(_session as ApolloSession);
                lines = mrFunc.LoadFullAnswer(lines, context, sessionToken);
            }

            // The office code passed in is stamped onto every placement.
            var gdsQueuePlacements = ParseResponse(lines, pcc, queueNumber, categoryNumber, dateRange);

            return gdsQueuePlacements;
        }

        /// <summary>
        /// Async twin of GetPnrs, with the same command, paging choice and parsing, and
        /// cancellation passed to the terminal and paging calls.
        /// </summary>
        public async Task<GdsQueuePlacementId[]> GetPnrsAsync(DataContext context, string sessionToken, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        {
            // if user put date range in the message - it's our special wish to get big queue for analysis. No category should go in the command
            FunctionName = ApolloCommandBuilder.BuildQueueListCommand(queueNumber, categoryNumber, dateRange);
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            // Same first-100 prompt check as in GetPnrs. On failure the first reply is kept.
            if (!allPnrs && resp.Any(x => x.IndexOf("TO SEE THE FIRST 100 PNRS") >= 0))
            {
                var mrFunc = new CrypticMrFunction(_session as ApolloSession);
                var mr = await mrFunc.MrLoadAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
                if (mr.Result)
                {
                    resp = mr.Response;
                }
            }
            // allPnrs loads the full answer asynchronously before parsing.
            if (allPnrs)
            {
                var mrFunc = new CrypticMrFunction(_session as ApolloSession);
                resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            }

            var gdsQueuePlacements = ParseResponse(resp, pcc, queueNumber, categoryNumber, dateRange);

            return gdsQueuePlacements;
        }
    }
}
