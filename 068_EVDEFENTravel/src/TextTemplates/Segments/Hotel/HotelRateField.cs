/*
 * Renders every rate of one chosen hotel segment as text for templates, one rate per line. Each
 * rate is formatted by ToMoneyOnlyString, and the lines are joined with "<br />" for HTML output
 * and "\n" otherwise.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelRateField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelRateField() : base("HotelRate", "Hotel rate")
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
                return "DY (Adult) - 100USD";
            }
        }

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // With no segment chosen, the value is null.
            if (seg == null)
                return Task.FromResult<object>(null);
            // Rates keep their stored order; three rates give three lines with two separators, and
            // an empty Rates gives an empty string.
            return Task.FromResult<object>(string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", seg.Rates.Select(x => x.ToMoneyOnlyString())));
        }
    }

}
