/*
 * Hands the HotelName of one chosen hotel segment to templates, synchronously, inside a completed
 * task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelNameField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelNameField() : base("HotelName", "Hotel name", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };
        public override VariableScope Scope => VariableScope.AllMailingAndPages;
        public override string Example => "Marriott";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The value is null when ChooseOneSegment finds no segment; otherwise it is the name,
            // cast to object so the ternary's branches share one task type.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.HotelName);
        }
    }
}
