/*
 * Exposes the pickup location code stored on a car segment to templates in the Segments scope,
 * picking one segment and returning PickupLocationCode as is.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupLocationCodeField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupLocationCodeField() : 
            base("CarPickupLocationCode", "Car pickup location code")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "MAD";

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // When no segment is chosen the result is null. Both results are already completed
            // tasks, because no lookup is done.
            if (segment == null)
                return Task.FromResult<object>(null);

            // The code is neither checked nor resolved to a place name here.
            return Task.FromResult<object>(segment.PickupLocationCode);
        }
    }
}
