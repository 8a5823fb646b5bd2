/*
 * Steps through a Galileo queue with cryptic commands. EnterAsync opens the queue and remembers
 * the first record locator it shows. NextAsync then moves on with "E", "QR" or "I", and CloseAsync
 * or Close leaves with "QXI". The queue descriptor and first locator saved by EnterAsync are
 * instance state that ParseAnswer and NextAsync depend on, so EnterAsync must run first. Seeing
 * the first locator again is how NextAsync detects that the queue has wrapped around; it then
 * exits queue mode itself.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Queues;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticQueueAccessFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Record locator shown on entering the queue; NextAsync compares against it to detect
        /// wrap-around.
        /// </summary>
        string _firstPnr;
        private static volatile Regex _pnrLineRegex;
        private static readonly object RegexLock = new object();
        /// <summary>
        /// Descriptor from the last EnterAsync; ParseAnswer copies its PCC, queue, category and
        /// date range into every placement id it builds.
        /// </summary>
        private GdsQueueDescriptor _queue;

        public CrypticQueueAccessFunction(UapiSessionBase session) : base("Q/", GdsFunctionTypeEnum.Issue, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        public async Task<GdsQueuePlacementId> EnterAsync(DataContext context, string sessionToken, GdsQueueDescriptor queue, CancellationToken ct)
        {
            _queue = queue;
            FunctionName = BuildEnterCommand(queue);
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            // A reply line containing "QUEUE EMPTY" means no queue mode and a null result. A null
            // reply does not match here, so it still sets queue mode with a null placement.
            if (lines?.Any(x => x.IndexOf("QUEUE EMPTY", StringComparison.Ordinal) >= 0) == true)
            {
                InQueueMode = false;
                return null;
            }
            else
            {
                InQueueMode = true;
                var result = ParseAnswer(lines);
                _firstPnr = result?.Pnr;
                return result;
            }
        }

        /// <summary>
        /// Lazily built once under a lock with double-checked reads of the volatile field. It
        /// matches a six-character alphanumeric locator, then "/", then later a two-digit day
        /// followed by a month abbreviation. A 10-second match timeout caps each match.
        /// </summary>
        private static Regex PnrLineRegex
        {
            get
            {
                if (_pnrLineRegex != null) return _pnrLineRegex;
                lock (RegexLock)
                {
                    if (_pnrLineRegex != null) return _pnrLineRegex;
                    _pnrLineRegex = new Regex("(?<pnr>[A-Z0-9]{6})/.*\\d\\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)", RegexOptions.Compiled, TimeSpan.FromSeconds(10d));
                }

                return _pnrLineRegex;
            }
        }

        public bool InQueueMode { get; private set; }

        /// <summary>
        /// Returns a placement for the first line that matches PnrLineRegex, or null when no line
        /// matches.
        /// </summary>
        private GdsQueuePlacementId ParseAnswer(string[] lines)
        {
            if (lines == null || lines.Length == 0) return null;
            foreach (var line in lines)
            {
                var match = PnrLineRegex.Match(line);
                if (match.Success)
                {
                    return new GdsQueuePlacementId(match.Groups["pnr"].Value, _queue.PCC, _queue.QueueNumber, _queue.CategoryNumber, _queue.DateRange);
                }
            }

            return null;
        }

        private string BuildEnterCommand(GdsQueueDescriptor queue)
        {
            var sb = new StringBuilder("Q/");
            sb.Append(queue.QueueNumber);

            // The PCC is written only when it is given and differs from the PCC the session
            // currently uses.
            if (!string.IsNullOrWhiteSpace(queue.PCC) && _session.CurrentPCC != queue.PCC)
            {
                sb.AppendFormat("{0}/", queue.PCC);
            }

            if (queue.CategoryNumber.HasValue && queue.CategoryNumber != 0)
            {
                sb.AppendFormat("*C{0}", queue.CategoryNumber.Value); // Command:  Q/<queue>*C<cat> - Display Placements
            }

            if (!string.IsNullOrWhiteSpace(queue.DateRange))
            {
                // A range that already starts with "D" gets only "*", so the "D" is not doubled.
                sb.AppendFormat(queue.DateRange.StartsWith("D") ? "*{0}" : "*D{0}", queue.DateRange); // Command:  Q/<queue>*D<date> - Display Placements
            }

            return sb.ToString();
        }

        /// <summary>
        /// Sends the move command and parses the next placement. If its locator equals the first
        /// one, or both are null, the queue is taken to have wrapped. "QXI" is then sent, and null
        /// is returned instead of the repeated placement.
        /// </summary>
        public async Task<GdsQueuePlacementId> NextAsync(DataContext context, string sessionToken, bool doCommit, bool doRemove, CancellationToken ct)
        {
            FunctionName = BuildNextCommand(doCommit, doRemove);
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            var result = ParseAnswer(lines);
            if (_firstPnr == result?.Pnr)
            {
                FunctionName = "QXI";
                lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
                // Queue mode is cleared only when the exit reply contains "IGNORED" or "OFF";
                // otherwise it stays set even though null is returned.
                if (lines.Any(x => x.IndexOf("IGNORED", StringComparison.Ordinal) >= 0 || x.IndexOf("OFF", StringComparison.Ordinal) >= 0))
                {
                    InQueueMode = false;
                }

                return null;
            }
            else
            {
                return result;
            }
        }

        private string BuildNextCommand(bool doCommit, bool doRemove)
        {
            // Commit without removal throws. Without commit, removal gives "QR" and no removal
            // gives "I".
            if (doCommit && doRemove) return "E"; // Command: E - End Transaction (commit)
            // Command: I - Ignore Transaction (rollback)
            if (doCommit && !doRemove) throw new NotSupportedException("No command in Galileo to commit changes and leave in the queue.");
            
            return doRemove ? "QR" : "I"; // Command: QR - Remove Placement and Display Queue Header
        }

        /// <summary>
        /// True only when a reply line contains "IGNORED" or "OFF"; a null reply gives false.
        /// InQueueMode is not changed here.
        /// </summary>
        public bool Close(DataContext context, string sessionToken)
        {
            FunctionName = "QXI";
            var lines = CallTerminalCommand(context, sessionToken, FunctionName);
            return lines?.Any(x => x.IndexOf("IGNORED", StringComparison.Ordinal) >= 0 || x.IndexOf("OFF", StringComparison.Ordinal) >= 0) == true;
        }

        public async Task<bool> CloseAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "QXI";
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return lines?.Any(x => x.IndexOf("IGNORED", StringComparison.Ordinal) >= 0 || x.IndexOf("OFF", StringComparison.Ordinal) >= 0) == true;
        }
    }
}
