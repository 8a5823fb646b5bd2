/*
 * Exposes the hotel confirmation number to templates, read from the chosen segment's ControlNumber
 * property; null comes back when no segment is chosen.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelConfirmationNumberField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelConfirmationNumberField() : base("HotelConfirmationNumber", "Hotel confirmation number", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };
        public override VariableScope Scope => VariableScope.AllMailingAndPages;
        public override string Example => "1234567890";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // outType is not used, so HTML and every other output receive the same raw
            // ControlNumber.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.ControlNumber);
        }
    }
}
