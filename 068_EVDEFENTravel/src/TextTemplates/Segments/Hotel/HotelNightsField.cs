/*
 * Returns the Nights of one chosen hotel segment to templates, wrapped in a completed task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelNightsField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelNightsField() : base("HotelNights", "Hotel nights", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "3";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The value is null when no segment is chosen; otherwise Nights is cast to object so
            // both ternary branches produce Task<object>.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.Nights);
        }
    }
}
