/*
 * Exposes the drop-off phone of one chosen car segment as a per-segment template variable. It
 * returns DropoffPhone as stored, or null when no segment is chosen.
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

public class CarDropoffPhoneField : SegmentVariableBase<GdsCarSegment>
{
	public CarDropoffPhoneField() : base("CarDropoffFPhone", "Car drop off location phone") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "+1234567890";

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		// Both paths return tasks that are already completed, so the method does no asynchronous
		// work.
		if (segment == null) return Task.FromResult<object?>(null);
		return Task.FromResult<object?>(segment.DropoffPhone);
	}
}
