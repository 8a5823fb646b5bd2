/*
 * Turns a set of booking segments into one cryptic cancel command. It keeps only future flight
 * segments and ARNK segments not marked missed, groups their numbers and sends the result to the
 * terminal. Responses containing any listed error phrase, in any letter case, are treated as
 * failures.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Cancels itinerary segments ("X1-3.5").
    /// </summary>
    public class CrypticDeleteSegmentsFunction : CrypticFunctionBase
    {
        private static readonly string[] ErrorMarkers = { "INVALID", "UNABLE", "NOT ALLOWED", "CHECK ", "ERROR", "MSG TOO LONG", "NO ACTION TAKEN" };

        public CrypticDeleteSegmentsFunction(UapiSessionBase session)
            : base("X", GdsFunctionTypeEnum.ChangeBooking, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            // Unlike the retention and ticketing functions, markers match here regardless of
            // letter case.
            return lines.Any(l => ErrorMarkers.Any(m => l.IndexOf(m, StringComparison.OrdinalIgnoreCase) >= 0)) ? string.Join("\r\n", lines) : null;
        }

        /// <summary>
        /// Flight segments that have already departed and missed ARNK segments are left alone, as the
        /// Apollo deletion does; nothing left to delete counts as a failure.
        /// </summary>
        public async Task<bool> DeleteAsync(DataContext context, string sessionToken, GdsSegment[] segments, CancellationToken ct)
        {
            if (segments == null || segments.Length == 0)
                return false;

            // Flight numbers come first, then ARNK numbers. Segments of any other type are
            // silently dropped, and a departure at or before the current UTC time excludes the
            // flight.
            var numbers = segments.OfType<GdsFlightSegment>()
                .Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                .Select(x => x.SegmentNumber)
                .Concat(segments.OfType<GdsArunkSegment>().Where(x => !x.IsMissed).Select(x => x.SegmentNumber))
                .ToArray();
            if (numbers.Length == 0)
                return false;

            // GroupedIndexes.Group condenses the collected numbers, and the groups are joined with
            // dots after "X". A null response gives false, because a lifted comparison with null
            // is false.
            FunctionName = "X" + string.Join(".", GroupedIndexes.Group(numbers).Select(g => g.ToString()));
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }
    }
}
