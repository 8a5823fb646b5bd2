/*
 * Adds up the CO2 amounts of the given segments and returns the total as text with two decimals,
 * formatted in the current UI culture.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentCarbonDioxideField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentCarbonDioxideField() : base("SegmentCo2", "Co2", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        public override string Example => "91.00";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,        GdsFlightSegment[] segments,
                                                                object[]             data,        OutputTypeEnum     outType, CancellationToken ct)
        {
            // Segments without an amount are skipped: amounts 45.5 and 45.5 plus one segment
            // lacking data give 91.00 with the culture's separator, while segments that all lack
            // amounts give 0.00.
            if (segments.Any())
                return Task.FromResult<object>(segments.Where(fs => fs?.CarbonDioxideInfo?.Amount != null).Sum(fs => fs?.CarbonDioxideInfo?.Amount ?? 0).ToString("F2", EVDEFEN.I18n.CultureDomainBase.ContextUICulture));

            // Reached for an empty array, which yields null instead of 0.00.
            return Task.FromResult((object)null);
        }
    }
}
