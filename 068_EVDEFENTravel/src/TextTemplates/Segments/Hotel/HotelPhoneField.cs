/*
 * Supplies the Phone of one chosen hotel segment to templates inside a completed task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelPhoneField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelPhoneField() : base("HotelPhone", "Hotel Phone", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;
        public override string Example => "+1234567890";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The value is null when no segment is chosen; otherwise Phone is cast to object so
            // both branches share the Task<object> type.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.Phone);
        }
    }
}
