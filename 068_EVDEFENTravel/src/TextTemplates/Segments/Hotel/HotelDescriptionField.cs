/*
 * Exposes a hotel segment's Description to templates, but only for segments whose SegmentName
 * equals "HHL", ignoring case. Any other name, a missing name or no chosen segment gives null. For
 * HTML output each newline in the description becomes a line break tag.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelDescriptionField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelDescriptionField() : base("HotelDescription", "Hotel description", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };
        
        public override VariableScope Scope { get { return VariableScope.AllMailingAndPages; } }

        
        public override string Example => "Standard Rooms with 1 double bed";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return Task.FromResult<object>(null);
            // Comparing against true makes a null SegmentName fail the check just as a different
            // name does.
            return segment.SegmentName?.Equals("HHL", StringComparison.OrdinalIgnoreCase) != true
                ? Task.FromResult<object>(null) 
                : Task.FromResult((object)(outType == OutputTypeEnum.Html ? segment.Description?.Replace("\n", "<br />") : segment.Description));
        }
    }
}
