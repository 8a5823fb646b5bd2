/*
 * Resolves the SegmentArrivalDate template variable to the arrival date of one chosen flight, bus
 * or rail segment, formatted with ToCCShortDateString. Nothing is looked up, so the result is
 * returned as an already completed task.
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
    public class SegmentArrivalDateField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalDateField() : base("SegmentArrivalDate", "Arrival date", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        /// <summary>
        /// The example passes a fixed date through the same formatter as real values, so it shows
        /// the format the variable produces.
        /// </summary>
        public override string Example => new System.DateTime(2023, 11, 12, 13, 45, 0).ToCCShortDateString()!;

        public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);

            if (segment == null) return Task.FromResult<object?>(null);

            return Task.FromResult<object?>(segment.ArrivalDateTime.ToCCShortDateString()!);
        }
    }
}
