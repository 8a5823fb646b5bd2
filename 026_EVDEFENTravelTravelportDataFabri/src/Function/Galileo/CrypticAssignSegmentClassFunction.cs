using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Rebooks itinerary segments into one booking class ("@1.3/Y") and reads the segment lines of
    /// the reply.
    /// </summary>
    public class CrypticAssignSegmentClassFunction : CrypticFunctionBase
    {
        public CrypticAssignSegmentClassFunction(UapiSessionBase session)
            : base("@", GdsFunctionTypeEnum.ChangeBooking, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            // a reply with segment lines shows the rebooked itinerary
            return CrypticReadItineraryFunction.ProcessResponse(lines).Length > 0 ? null : string.Join("\r\n", lines);
        }

        /// <summary>
        /// Returns the segments as the host shows them after the change, or null when the host
        /// refused it.
        /// </summary>
        public async Task<CrypticSegmentState[]> SetAsync(DataContext context, string sessionToken, int[] segmentNumbers, string bookingClass, CancellationToken ct)
        {
            FunctionName = BuildCommand(segmentNumbers, bookingClass);
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (resp == null || resp.Length == 0)
                return null;

            resp = await new CrypticMrFunction((GalileoSession)_session).LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            var states = CrypticReadItineraryFunction.ProcessResponse(resp);
            return states.Length > 0 ? states : null;
        }

        /// <summary>
        /// Segments 3, 1 and 2 in class Y give "@1-3/Y".
        /// </summary>
        public static string BuildCommand(int[] segmentNumbers, string bookingClass) =>
            "@" + string.Join(".", GroupedIndexes.Group(segmentNumbers).Select(g => g.ToString())) + "/" + bookingClass;
    }
}
