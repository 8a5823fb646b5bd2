/*
 * Works a Worldspan queue through terminal commands. EnterAsync sends a QRD command, then a Q/
 * command built from the same queue descriptor. NextAsync moves to the next record, and Close or
 * CloseAsync leave queue mode. Each reply goes through ParseAnswer, which reads a record locator
 * from a "1P-" line; if there is none but a " 1.1" line is present, it sets a flag that makes the
 * caller send "*C" and parse again. The descriptor and the first locator are kept in fields, so
 * EnterAsync must run before NextAsync. NextAsync treats a return to the first locator as the end
 * of the cycle.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using NodaTime;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Utility;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travelport.Utility;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class CrypticQueueAccessFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Compared by NextAsync to detect a full cycle. It is null when entry found no locator, so
        /// a later null result also counts as the end.
        /// </summary>
        private string _firstPnr;

        public CrypticQueueAccessFunction(UapiSessionBase session)
            : base("Q/", GdsFunctionTypeEnum.Worldspan, session, false)
        {

        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        private static readonly object RegexLock = new object();

        public async Task<GdsQueuePlacementId> EnterAsync(DataContext context, string sessionToken, GdsQueueDescriptor queue, CancellationToken ct)
        {
            // Stored because ParseAnswer copies its PCC, queue number, category and date range
            // into each placement id.
            _queue = queue;

            // The QRD command goes first, and its reply is not examined.
            FunctionName = BuildCleanCommand(queue);

            await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            FunctionName = BuildEnterCommand(queue);

            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            // Any line merely containing "Q EMPTY" counts as empty here, while ParseAnswer only
            // checks for an exact "Q EMPTY" line.
            if (lines != null && lines.Any(x => x.IndexOf("Q EMPTY", StringComparison.Ordinal) >= 0))
            {
                InQueueMode = false;
                return null;
            }

            InQueueMode = true;

            var result = ParseAnswer(lines);

            // Set by the ParseAnswer call just above, when the reply had a " 1.1" line but no
            // locator.
            if (_needToGetLocator)
            {
                FunctionName = "*C";

                lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

                result = ParseAnswer(lines);
            }
            // Set first PNR with locator for a control of queue cycling
            _firstPnr = result == null ? null : result.Pnr;

            return result;
        }

        // An 1P- ZN76BN                     ABC12345
        // An 2P- WWW3W3                     ABC98765
        static  Regex PnrLineRegex
        {
            // Built on first use under RegexLock with a double check, and given a ten-second match
            // timeout.
            get
            {
                if (_pnrLineRegex != null)
                    return _pnrLineRegex;
                lock (RegexLock)
                {
                    if (_pnrLineRegex != null)
                        return _pnrLineRegex;
                    // Matches "1P- " followed by six letters or digits anywhere in a line. From
                    // the first sample line above it captures ZN76BN; the "2P-" line does not
                    // match.
                    _pnrLineRegex = new Regex(
                        @"1P- (?<pnr>[A-Z0-9]{6})",
                        RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                }
                return _pnrLineRegex;
            }
        }

        public bool InQueueMode
        {
            get; private set;
        }
        /// <summary>
        /// After q entry may need to use *C for locator readig
        /// </summary>
        private bool _needToGetLocator = false;
        private static volatile Regex _pnrLineRegex;

        // An empty queue
        // Q22INHYMO0S1P-
        private GdsQueuePlacementId ParseAnswer(string[] lines)
        {
            // Reset on every parse so that a flag left over from an earlier reply cannot trigger
            // an extra "*C".
            _needToGetLocator = false;
            if (lines == null || lines.Length == 0)
                return null;
            if (lines.Any(x => x == "Q EMPTY"))
            {
                return null;
            }

            // The first matching line wins, and that locator is returned.
            foreach (var line in lines)
            {
                var m = PnrLineRegex.Match(line);
                if (m.Success)
                {
                    return new GdsQueuePlacementId(
                        m.Groups["pnr"].Value,
                        _queue.PCC,
                        _queue.QueueNumber,
                        _queue.CategoryNumber,
                        _queue.DateRange,
                        null, false,
                        null);
                }
            }

            // Reached only when no locator line was found; a " 1.1" line asks the caller to read
            // the locator with "*C".
            _needToGetLocator = lines.Any(x => x.StartsWith(" 1.1"));
            return null;
        }

        private GdsQueueDescriptor _queue;

        private string BuildCleanCommand(GdsQueueDescriptor queue)
        {
            var sb = new StringBuilder("QRD/");
            sb.Append(queue.QueueNumber);
            if (!string.IsNullOrWhiteSpace(queue.PCC) && _session.CurrentPCC != queue.PCC)
            {
                sb.AppendFormat("{0}/", queue.PCC);
            }
            if (queue.CategoryNumber.HasValue)
                sb.AppendFormat("*C{0}", queue.CategoryNumber.Value);
            if (!string.IsNullOrWhiteSpace(queue.DateRange))
            {
                sb.AppendFormat((queue.DateRange.StartsWith("D") ? "*{0}" : "*D{0}"), queue.DateRange);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as BuildCleanCommand, with the prefix "Q/".
        /// </summary>
        private string BuildEnterCommand(GdsQueueDescriptor queue)
        {
            var sb = new StringBuilder("Q/");
            sb.Append(queue.QueueNumber);
            if (!string.IsNullOrWhiteSpace(queue.PCC) && _session.CurrentPCC != queue.PCC)
            {
                sb.AppendFormat("{0}/", queue.PCC);
            }
            if (queue.CategoryNumber.HasValue)
                sb.AppendFormat("*C{0}", queue.CategoryNumber.Value);
            if (!string.IsNullOrWhiteSpace(queue.DateRange))
            {
                sb.AppendFormat((queue.DateRange.StartsWith("D") ? "*{0}" : "*D{0}"), queue.DateRange);
            }
            return sb.ToString();
        }

        public async Task<GdsQueuePlacementId> NextAsync(DataContext context, string sessionToken, bool doCommit, bool doRemove, CancellationToken ct)
        {
            FunctionName = BuildNextCommand(doCommit, doRemove);

            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            var result = ParseAnswer(lines);

            if (_needToGetLocator)
            {
                FunctionName = "*C";

                lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

                result = ParseAnswer(lines);
            }

            // Equal locators, including both null, mean the queue has come back to its start.
            if (_firstPnr == (result == null ? null : result.Pnr))
            {
                // All PNRs in queue was processed, now need to close queue
                FunctionName = "QX#I";

                lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
                // Only an "IGNORED" reply clears InQueueMode; otherwise it stays true even though
                // null is returned.
                if (lines.Any(x => x.IndexOf("IGNORED", StringComparison.Ordinal) >= 0))
                {
                    InQueueMode = false;
                }
                return null;
            }

            return result;
        }

        /// <summary>
        /// Commit with remove sends "E", remove alone sends "QR", and neither sends "I". Commit
        /// without remove throws.
        /// </summary>
        private string BuildNextCommand(bool doCommit, bool doRemove)
        {
            if (doCommit & doRemove)
            {
                return "E";
            }
            if (doCommit && !doRemove)
            {
                throw new NotSupportedException("No command in Worldspan to commit changes and leave in the queue.");
            }
            return (!doRemove) ? "I" : "QR";
        }

        /// <summary>
        /// Returns true when any reply line contains "OFF", and false otherwise, including for a
        /// null reply. "OFF FIN TRANS" also contains "OFF", so that branch returns true after
        /// sending "I", whose reply is not examined.
        /// </summary>
        public bool Close(DataContext context, string sessionToken)
        {
            FunctionName = "QX";

            var lines = CallTerminalCommand(context, sessionToken, FunctionName);

            if (lines != null && lines.Any(x => x.IndexOf("OFF FIN TRANS", StringComparison.Ordinal) >= 0))
            {
                // Because we don't remove and commit the Pnr, we need this strange command to close without errors.
                InQueueMode = false;
                FunctionName = "I";

                CallTerminalCommand(context, sessionToken, FunctionName);
            }

            // An example of real answer: "--->OFF--*211/AQHKG98AA"
            if (!(lines != null && lines.Any(x => x.IndexOf("OFF", StringComparison.Ordinal) >= 0)))
            {
                return false;
            }
            InQueueMode = false;
            return true;
        }

        /// <summary>
        /// Same steps as Close, awaited.
        /// </summary>
        public async Task<bool> CloseAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "QX";

            string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            if (lines != null && lines.Any(x => x.IndexOf("OFF FIN TRANS", StringComparison.Ordinal) >= 0))
            {
                // Because we don't remove and commit the Pnr, we need this strange command to close without errors.
                InQueueMode = false;
                FunctionName = "I";

                await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            }

            // An example of real answer: "--->OFF--*211/AQHKG98AA"
            if (!(lines != null && lines.Any(x => x.IndexOf("OFF", StringComparison.Ordinal) >= 0)))
            {
                return false;
            }
            InQueueMode = false;
            return true;
        }
    }
}
