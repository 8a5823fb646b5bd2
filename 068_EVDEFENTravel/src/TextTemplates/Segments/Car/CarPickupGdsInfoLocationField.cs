/*
 * Gives templates the pickup location description stored on a car segment, in the Segments scope.
 * One segment is chosen and its PickupLocation text is returned, or null when none is chosen.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupGdsInfoLocationField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupGdsInfoLocationField() : 
            base("CarPickupGdsInfoLocation", "Car pickup location description from GDS")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        /// <summary>
        /// The example text goes through Proper(), while the real value below is returned without
        /// it.
        /// </summary>
        public override string Example => "NO IBERIA FLIGHTS".Proper();

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return Task.FromResult<object>(null);

            // No lookup by location code happens here; only the segment's own text is used.
            return Task.FromResult<object>(segment.PickupLocation);
        }
    }
}
