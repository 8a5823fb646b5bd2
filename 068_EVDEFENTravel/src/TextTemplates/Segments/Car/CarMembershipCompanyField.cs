/*
 * Supplies the company on a car segment's membership record to templates in the Segments scope.
 * After one segment is chosen, its Membership.Company is returned without change.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarMembershipCompanyField : SegmentVariableBase<GdsCarSegment>
    {
        public CarMembershipCompanyField() : 
            base("CarMembershipCompany", "Car membership company")
        {
        }
        
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "COMPANY NAME";

        /// <inheritdoc />
        public override  Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return Task.FromResult<object>(null);

            // A missing segment and a missing Membership both yield null, so templates cannot tell
            // these two cases apart.
            return Task.FromResult<object>(segment.Membership?.Company);
        }
    }
}
