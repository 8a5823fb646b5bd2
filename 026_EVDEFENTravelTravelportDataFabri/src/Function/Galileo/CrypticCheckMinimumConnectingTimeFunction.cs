using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Checks the minimum connecting times of the itinerary with the "DCT" display: a reply that
    /// names a connection below the minimum is a failure, any other displayed reply passes.
    /// </summary>
    public class CrypticCheckMinimumConnectingTimeFunction : CrypticFunctionBase
    {
        private static readonly string[] FailMarkers =
        {
            "BELOW MINIMUM", "LESS THAN MINIMUM", "MINIMUM CONNECT", "ILLEGAL CONNECTION", "INSUFFICIENT CONNECT", "CONNECTION NOT VALID",
        };

        public CrypticCheckMinimumConnectingTimeFunction(UapiSessionBase session)
            : base("DCT", GdsFunctionTypeEnum.ReadPnr, session, true)
        {
        }

        // The reply is classified by DctAsync.
        protected override string OnGetErrorText(TerminalRsp response) =>
            response?.TerminalCommandResponse?.Text?.Length > 0 ? null : "No response";

        /// <summary>
        /// The bare "DCT" checks the whole itinerary; with more than one segment given, the
        /// segments are listed in departure order, for example "DCT1-3.5".
        /// </summary>
        public async Task<(bool? answer, string message)> DctAsync(DataContext context, string sessionToken, GdsFlightSegment[] segments, CancellationToken ct)
        {
            var command = new StringBuilder("DCT");
            if (segments?.Length > 1)
            {
                var numbers = segments.OrderBy(s => s.GetDepartureDateTimeUtc(context)).Select(s => s.SegmentNumber);
                command.Append(string.Join(".", GroupedIndexes.Group(numbers).Select(g => g.ToString())));
            }

            FunctionName = command.ToString();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (resp == null || resp.Length == 0)
                return (false, UapiSession.LastCommandError ?? "No response");

            var text = string.Join("\r\n", resp);
            return resp.Any(l => FailMarkers.Any(m => l.IndexOf(m, StringComparison.OrdinalIgnoreCase) >= 0))
                ? (false, text)
                : (true, text);
        }
    }
}
