/*
 * Resolves the SegmentArrivalTime template variable to the arrival time of one chosen flight, bus
 * or rail segment, formatted with ToCCShortTimeString. Nothing is awaited, so the result is
 * returned as a completed task.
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
    public class SegmentArrivalTimeField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalTimeField() : base("SegmentArrivalTime", "Arrival time", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        /// <summary>
        /// The example formats a fixed 13:45 timestamp through the same formatter as real values,
        /// so it shows the actual output format.
        /// </summary>
        public override string Example => new System.DateTime(2023, 11, 12, 13, 45, 0).ToCCShortTimeString()!;

        public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return Task.FromResult<object?>(null);

            return Task.FromResult<object?>(segment.ArrivalDateTime.ToCCShortTimeString()!);
        }
    }
}
