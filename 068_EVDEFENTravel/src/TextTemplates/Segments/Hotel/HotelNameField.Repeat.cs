/*
 * Reads HotelName from one hotel segment and hands it to templates as a variable. Only hotel
 * segments qualify, the segment comes from the base class's ChooseOneSegment, and the result is
 * wrapped in a completed task because the work is synchronous.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.TextTemplates;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelNameField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelNameField() : base("HotelName", "Hotel name")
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
                return "Marriott";
            }
        }

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // Returns null when no segment is chosen.
            if (seg == null)
                return Task.FromResult<object>(null);
            // The name is returned as stored, whatever the output type.
            return Task.FromResult<object>(seg.HotelName);
        }
    }

}
