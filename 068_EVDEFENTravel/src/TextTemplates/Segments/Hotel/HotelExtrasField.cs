/*
 * Exposes a hotel segment's Extras value to templates. One segment is picked from those given, and
 * its Extras is returned unchanged, or null when none is picked.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelExtrasField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelExtrasField() : base("HotelExtras", "Hotel Extras ", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example =>
            "Meal plan - Room only breakfast per pax-per night - 18.00 EUR";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // Unlike the description field, no newline conversion is done here, whatever outType
            // is requested.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.Extras);
        }
    }
}
