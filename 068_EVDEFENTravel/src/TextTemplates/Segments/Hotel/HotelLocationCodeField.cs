/*
 * Publishes the LocationCode of one chosen hotel segment as a template variable, returning it
 * synchronously inside a completed task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelLocationCodeField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelLocationCodeField() : base("HotelLocationCode", "Hotel Location Code ", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "SOF";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The ternary returns null when ChooseOneSegment finds nothing, and otherwise the code
            // boxed as object, so both branches share the Task<object> type.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.LocationCode);
        }
    }
}
