/*
 * Returns the estimated rental days for one chosen car segment. It takes the EstimatedDays charge
 * detail from the segment's rate info when one is present, and otherwise computes the count as
 * drop-off time minus pickup time. Null is returned only when no segment is chosen.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarEstimatedDaysField : SegmentVariableBase<GdsCarSegment>
    {
        public CarEstimatedDaysField() : 
            base("CarEstimatedDays", "Car Estimated days")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "MAD";

        /// <inheritdoc />
        public override  Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return Task.FromResult<object>(null);

            // A null ChargeDetails list counts as empty, and the first matching detail across all
            // rate entries is used.
            var value =  segment.RateInfo?.SelectMany(x=>x.ChargeDetails??[])?.FirstOrDefault(x=>x.DetailType == CarRateTypeEnum.EstimatedDays)?.Number;
            
            if (!value.HasValue)
            {
                //calculate using the pick up and drop off dates
                value = Convert.ToDecimal(Math.Round((segment.DropoffTime - segment.PickupTime).TotalDays));
            }
            
            
            return Task.FromResult<object>(value);
        }
    }
}
