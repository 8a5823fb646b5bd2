/*
 * Returns the marketing carrier's name for one segment picked by ChooseOneSegment, matching the
 * carrier whose code SegmentCarrierCodeField returns.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentCarrierField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentCarrierField() : base("SegmentCarrier", "Marketing Carrier", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[]
                                                            {
                                                                SegmentTypeEnum.Flight,
                                                                SegmentTypeEnum.Bus,
                                                                SegmentTypeEnum.Rail
                                                            };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        public override string Example => "Lufthansa";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,        GdsFlightSegment[] segments,
                                                                object[]             data,        OutputTypeEnum     outType, CancellationToken ct)
        {
            // A null result from ChooseOneSegment gives a null value before the carrier is looked
            // up.
            var seg = ChooseOneSegment(segments);
            if (seg == null)
                return Task.FromResult((object)null);

            // The carrier is resolved through the context, and a missing carrier yields a null
            // name through the null-conditional instead of failing.
            return Task.FromResult((object)seg.GetMarketingCarrier(context)?.Name);
        }
    }
}
