/*
 * Resolves the SegmentArrivalCode template variable to the IATA code of the arrival place of one
 * chosen flight, bus or rail segment, such as MAD.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentArrivalPlaceIataCodeField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalPlaceIataCodeField() : base("SegmentArrivalCode", "Arrival place code", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        public override string? Example => "MAD";
        
        public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context,GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return null;
            
            // The code is returned as stored, without localizing. A null segment or place gives
            // null.
            return (await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false))?.IataCode;
        }
    }
}
