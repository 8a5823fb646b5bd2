/*
 * Exposes a hotel segment's CommissionInfo text to templates. One segment is picked from the
 * array, and its value is returned as is, or null when none is picked.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCommissionInfoField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCommissionInfoField() : base("HotelCommissionInfo", "Hotel Commission Info", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "10 PERCENT";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // No formatting is applied for any output type, so the text appears exactly as stored
            // on the segment, such as "10 PERCENT".
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.CommissionInfo);
        }
    }
}
