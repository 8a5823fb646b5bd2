/*
 * Returns the free-text pickup location description carried on one chosen car segment as a
 * per-segment value, or null when no segment is chosen.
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

public class CarPickupGdsInfoLocationField : SegmentVariableBase<GdsCarSegment>
{
	public CarPickupGdsInfoLocationField() : base("CarPickupGdsInfoLocation", "Car pickup location description from GDS") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	/// <summary>
	/// The sample passes through Proper(), so previews show the text in the form Proper() returns.
	/// </summary>
	public override string Example => "NO IBERIA FLIGHTS".Proper();

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// PickupLocation is returned raw. Unlike the example, no Proper() call is applied to it.
		return Task.FromResult<object?>(segment.PickupLocation);
	}
}
