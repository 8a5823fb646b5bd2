/*
 * Exposes the Occupancy of one chosen hotel segment to templates through a completed task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelOccupancyField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelOccupancyField() : base("HotelOccupancy", "Hotel Occupancy", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "1";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The value is null if ChooseOneSegment returns nothing; otherwise Occupancy is cast
            // to object so the ternary has a single Task<object> type.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object) segment.Occupancy);
        }
    }
}
