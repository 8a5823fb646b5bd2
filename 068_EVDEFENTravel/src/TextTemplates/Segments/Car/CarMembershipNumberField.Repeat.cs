/*
 * Outputs the membership number of one chosen car segment as a per-segment template value, passing
 * the number through unformatted.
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

public class CarMembershipNumberField : SegmentVariableBase<GdsCarSegment>
{
	public CarMembershipNumberField() : base("CarMembershipNumber", "Car membership number") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "1234567890";

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// A segment without a Membership gives null through the ?. operator, the same result as
		// when no segment is chosen.
		return Task.FromResult<object?>(segment.Membership?.Number);
	}
}
