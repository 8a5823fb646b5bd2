/*
 * Renders a hotel segment's check-out date as a template variable. One segment is chosen from the
 * given array, and its CheckOut is formatted with ToCCShortDateString. Null is returned when no
 * segment is chosen.
 */
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCheckOutDateField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCheckOutDateField() : base("HotelCheckOutDate", "Hotel checkout date", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };
        public override VariableScope Scope => VariableScope.AllMailingAndPages;
        public override string Example => DateTime.Now.ToCCShortDateString();

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // Unlike the time fields, a midnight CheckOut is not treated as missing here; it is
            // formatted like any other value.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.CheckOut.ToCCShortDateString());
        }
    }
}
