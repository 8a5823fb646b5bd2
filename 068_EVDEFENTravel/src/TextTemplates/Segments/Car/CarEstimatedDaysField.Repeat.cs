/*
 * Yields the estimated number of rental days for one chosen car segment. It prefers an
 * EstimatedDays charge detail from the segment's rate info and otherwise derives the count from
 * the pickup and drop-off times.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Isotope;
using EVDEFEN.Travel.DataFabric;
using Math = System.Math;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car;

public class CarEstimatedDaysField : SegmentVariableBase<GdsCarSegment>
{
	public CarEstimatedDaysField() : base("CarEstimatedDays", "Car Estimated days") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "1";

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);

		// Rate entries whose ChargeDetails is null are flattened as empty. The first EstimatedDays
		// detail across all rate entries wins, and a null RateInfo gives null.
		var days = (decimal?)segment.RateInfo?.SelectMany(x => x.ChargeDetails ?? Array.Empty<CarRateChargeDetail>())?
			.FirstOrDefault(x => x.DetailType == CarRateTypeEnum.EstimatedDays)?.Number;
		if (days == null)
		{
			// we can calculate it manually
			days = Convert.ToDecimal(Math.Abs(Math.Round((segment.PickupTime - segment.DropoffTime).TotalDays)));
		}
		else
		{
			// A negative stored count is also made positive, so both paths return a non-negative
			// number.
			days = Math.Abs(days.Value);
		}
		return Task.FromResult<object?>(days);
	}
}
