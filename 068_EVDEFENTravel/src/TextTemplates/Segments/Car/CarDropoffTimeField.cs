/*
 * Gives text templates the drop-off time of a car segment under the Segments scope. One segment is
 * chosen and its DropoffTime is formatted with ToCCShortTimeString, or null is returned when none
 * is chosen.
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
    public class CarDropoffTimeField : SegmentVariableBase<GdsCarSegment>
    {
        public CarDropoffTimeField() : 
            base("CarDropoffTime", "Car drop off time")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        /// <summary>
        /// Formatting the example with the same extension keeps the sample in the same shape as
        /// real values.
        /// </summary>
        public override string Example => new DateTime(2023, 11, 12, 13, 45, 00).ToCCShortTimeString();

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return Task.FromResult<object>(null);

            // A string is returned here, so templates get formatted text instead of a date value.
            return Task.FromResult<object>(segment.DropoffTime.ToCCShortTimeString());
        }
    }
}
