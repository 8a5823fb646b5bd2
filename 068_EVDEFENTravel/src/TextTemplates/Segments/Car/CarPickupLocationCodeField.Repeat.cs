/*
 * Returns the raw pickup location code of one chosen car segment as a per-segment template value,
 * without looking up any place. It returns null when no segment is chosen.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Isotope;
using EVDEFEN.Travel.DataFabric;
using Math = System.Math;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car;

public class CarPickupLocationCodeField : SegmentVariableBase<GdsCarSegment>
{
	public CarPickupLocationCodeField() : base("CarPickupLocationCode", "Car pickup location code") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "MAD";

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// The code comes straight from the segment, so it can be null when the segment has none.
		return Task.FromResult<object?>(segment.PickupLocationCode);
	}
}
