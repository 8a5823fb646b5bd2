/*
 * Returns an absolute icon URL for the marketing carrier of one segment picked by
 * ChooseOneSegment. CarrierLogoHelper builds the URL from that carrier's code, the same code
 * SegmentCarrierCodeField returns.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Carriers;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentCarrierIconField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentCarrierIconField() : base("SegmentCarrierIcon", "Carrier icon", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[]
                                                            {
                                                                SegmentTypeEnum.Flight,
                                                                SegmentTypeEnum.Bus,
                                                                SegmentTypeEnum.Rail
                                                            };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        /// <summary>
        /// Sample value shown for the variable: an absolute image URL.
        /// </summary>
        public override string Example => "https://encrypted-tbn2.google.com/images?q=tbn:ANd9GcTS4y3F0pC0uQ1QQYf-q5fck52G5PICh7uZ3j_6YwVU_7f9Xajm";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,        GdsFlightSegment[] segments,
                                                                object[]             data,        OutputTypeEnum outType, CancellationToken ct)
        {
            // A null result from ChooseOneSegment ends with a null value before any carrier or
            // icon lookup.
            var seg = ChooseOneSegment(segments);
            if (seg == null)
                return Task.FromResult((object)null);

            // When no carrier is resolved, the null-conditional hands a null code to
            // GetAbsoluteIconUrl rather than throwing here.
            return Task.FromResult((object)CarrierLogoHelper.GetAbsoluteIconUrl(seg.GetMarketingCarrier(context)?.Code));
        }
    }
}
