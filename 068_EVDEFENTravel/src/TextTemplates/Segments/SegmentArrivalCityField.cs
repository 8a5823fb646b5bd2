/*
 * Resolves the SegmentArrivalCity template variable for flight, bus and rail segments to the
 * localized English city name of one chosen segment's arrival place. The value comes from two
 * awaited lookups in order: first segment to arrival place, then place to city. Both lookups use
 * the data context and the cancellation token.
 */
#nullable enable

using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentArrivalCityField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalCityField() : base("SegmentArrivalCity", "Arrival city", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };
        public override VariableScope Scope => VariableScope.Segments;
        public override string? Example => "Madrid";

        public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);

            // Any missing link (segment, place, city or its English name) gives null instead of an
            // exception, so the template gets no text.
            if (segment == null) return null;

            var place = await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);

            if (place == null) return null;

            var city = await place.GetCityAsync(context, ct).ConfigureAwait(false);

            return city?.EnglishName?.Localize();
        }


    }
}
