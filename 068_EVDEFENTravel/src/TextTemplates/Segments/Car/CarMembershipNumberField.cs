/*
 * Gives templates the membership number held on one chosen car segment in the Segments scope,
 * returning Membership.Number as stored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarMembershipNumberField : SegmentVariableBase<GdsCarSegment>
    {
        public CarMembershipNumberField() : 
            base("CarMembershipNumber", "Car membership number")
        {
        }
        
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "1234567890";

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // When no segment is chosen there is no value. The task is already completed, since no
            // I/O happens.
            if (segment == null)
                return Task.FromResult<object>(null);

            // A null Membership yields null rather than throwing.
            return Task.FromResult<object>(segment.Membership?.Number);
        }
    }
}
