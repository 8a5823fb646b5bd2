/*
 * Provides a hotel segment's Nights value to templates. ChooseOneSegment picks one segment from
 * the segments given, and its Nights is returned through a completed task with no formatting for
 * the output type.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.TextTemplates;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelNightsField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelNightsField() : base("HotelNights", "Hotel nights")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes
        {
            get { return new SegmentTypeEnum[] { SegmentTypeEnum.Hotel }; }
        }

        public override VariableScope Scope => VariableScope.StructForDateOrder;

        public override string Example
        {
            get
            {
                return "3";
            }
        }

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // With no segment chosen, the value is null.
            if(seg == null)
                return Task.FromResult<object>(null);
            // Nights is returned as an object, unformatted.
            return Task.FromResult<object>(seg.Nights);
        }
    }
}
