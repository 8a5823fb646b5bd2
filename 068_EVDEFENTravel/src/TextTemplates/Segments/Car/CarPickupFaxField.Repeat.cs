/*
 * Returns the pickup location fax of one chosen car segment as a per-segment template value, or
 * null when no segment is chosen.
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

public class CarPickupFaxField : SegmentVariableBase<GdsCarSegment>
{
	public CarPickupFaxField() : base("CarPickupFax", "Car pickup location fax") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "+1234567890";

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// PickupFax is passed through as stored, with no phone formatting, and both paths return
		// completed tasks.
		return Task.FromResult<object?>(segment.PickupFax);
	}
}
