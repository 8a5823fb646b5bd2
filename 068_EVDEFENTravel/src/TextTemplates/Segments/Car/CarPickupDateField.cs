/*
 * Exposes a car segment's pickup date to templates in the Segments scope. One segment is chosen
 * and its PickupTime is formatted with ToCCShortDateString, with null returned when none is
 * chosen.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupDateField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupDateField() : 
            base("CarPickupDate", "Car pickup date")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        /// <summary>
        /// The example uses the same formatter as live values, so its shape matches real output.
        /// </summary>
        public override string Example => new DateTime(2023, 11, 13, 12, 45, 00).ToCCShortDateString();

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return Task.FromResult<object>(null);

            // The date is taken from PickupTime, and the method returns a string rather than a
            // DateTime.
            return Task.FromResult<object>(segment.PickupTime.ToCCShortDateString());
        }
    }
}
