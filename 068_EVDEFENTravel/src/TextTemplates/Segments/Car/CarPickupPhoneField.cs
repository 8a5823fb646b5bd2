/*
 * Returns the unformatted PickupPhone of the car segment ChooseOneSegment picks, or null when it
 * picks none, over the Segments scope. Its base call passes only a name and a title, unlike the
 * three-argument calls in the sibling fields. CarSafeDropoffPhoneField uses this class as its
 * fallback.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupPhoneField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupPhoneField() : 
            base("CarPickupPhone", "Car pickup location phone")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "+1234567890";

        /// <inheritdoc />
        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // Null stands for "no value", which is what lets a CarSafeFieldBase wrapper move on to
            // its fallback field.
            if (segment == null)
                return Task.FromResult<object>(null);

            return Task.FromResult<object>(segment.PickupPhone);
        }
    }
}
