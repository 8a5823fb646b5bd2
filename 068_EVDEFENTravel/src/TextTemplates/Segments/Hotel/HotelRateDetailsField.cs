/*
 * Lists the per-detail rate lines of one hotel segment for templates. The method gathers the
 * Details of every rate in the chosen segment, turns each detail into text with ToHumanString, and
 * joins the lines with an HTML line break or a newline, depending on the output type.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelRateDetailsField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelRateDetailsField() : base("HotelRateDetails", "Hotel details")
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
                return "April 18 - 100\nApril 20 - 90";
            }
        }

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // A missing segment yields null rather than an empty string.
            if (seg == null)
                return Task.FromResult<object>(null);
            // Rates whose Details is null are skipped and the rest are flattened in order, so a
            // rate with two details plus a rate with null details gives two lines; with no details
            // at all the result is an empty string.
            return Task.FromResult<object>(string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n",
                seg.Rates.Where(x => x.Details != null)
                    .SelectMany(x => x.Details)
                    .Select(d => d.ToHumanString())));
        }
    }

}
