/*
 * Exposes a hotel segment's HotelCode to text templates. One segment is chosen from the array
 * passed in, and its code is returned unchanged, or null when no segment is chosen.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCodeField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCodeField() : base("HotelCode", "Hotel code", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        /// <summary>
        /// Sample value shown for the variable, not a value read from any segment.
        /// </summary>
        public override string Example => "TEL";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.HotelCode);
        }
    }
}
