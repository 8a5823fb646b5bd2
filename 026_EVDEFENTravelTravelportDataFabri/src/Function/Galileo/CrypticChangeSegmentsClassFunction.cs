using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Changes the booking class of segments (used to restore HX segments): the same "@segments/class"
    /// rebook as CrypticAssignSegmentClassFunction.
    /// </summary>
    public class CrypticChangeSegmentsClassFunction : CrypticAssignSegmentClassFunction
    {
        public CrypticChangeSegmentsClassFunction(UapiSessionBase session) : base(session)
        {
        }

        public Task<CrypticSegmentState[]> SetSegmentClassAsync(DataContext context, string sessionToken, int[] segmentNumbers, string bookingClass, CancellationToken ct) =>
            SetAsync(context, sessionToken, segmentNumbers, bookingClass, ct);
    }
}
