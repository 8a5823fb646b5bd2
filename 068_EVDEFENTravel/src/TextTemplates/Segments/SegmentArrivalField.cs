/*
 * Resolves the SegmentArrival template variable to the localized English name of the arrival place
 * of one chosen flight, bus or rail segment.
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
    public class SegmentArrivalField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalField() : base("SegmentArrival", "Arrival place", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        public override string? Example => "Madrid–Barajas Airport";

        public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);

            if (segment == null) return null;

            // The place lookup is awaited first. A null place or a null English name makes the
            // whole expression null, so the template receives no value instead of an exception.
            return (await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false))?.EnglishName?.Localize();

        }
    }
}
