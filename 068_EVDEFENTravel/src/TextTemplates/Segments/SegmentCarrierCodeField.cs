/*
 * Returns the marketing carrier's code for one segment picked from the array by ChooseOneSegment,
 * for use as a template variable. Sibling fields return the name and icon of the same carrier.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentCarrierCodeField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentCarrierCodeField() : base("SegmentCarrierCode", "Marketing Carrier code", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[]
                                                            {
                                                                SegmentTypeEnum.Flight,
                                                                SegmentTypeEnum.Bus,
                                                                SegmentTypeEnum.Rail
                                                            };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        public override string Example => "LH";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,        GdsFlightSegment[] segments,
                                                                object[]             data,        OutputTypeEnum     outType, CancellationToken ct)
        {
            // When ChooseOneSegment returns null, the variable's value is null and no carrier
            // lookup happens.
            var seg = ChooseOneSegment(segments);
            if (seg == null)
                return Task.FromResult((object)null);

            // The carrier is resolved through the context; if none is found, the null-conditional
            // yields a null code instead of throwing.
            return Task.FromResult((object)seg.GetMarketingCarrier(context)?.Code);
        }
    }
}
