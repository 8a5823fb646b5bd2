/*
 * Renders the drop-off time of one chosen car segment as a short time string through
 * ToCCShortTimeString, scoped per segment. It returns null when no segment is chosen.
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

public class CarDropoffTimeField : SegmentVariableBase<GdsCarSegment>
{
	public CarDropoffTimeField() : base("CarDropoffTime", "Car drop off time") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	/// <summary>
	/// The example is built with the same formatter as the real value, so the preview matches the
	/// output format.
	/// </summary>
	public override string Example => new DateTime(2023, 11, 12, 13, 45, 0).ToCCShortTimeString();

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// The result is a string, not a DateTime, so templates receive text that is already
		// formatted.
		return Task.FromResult<object?>(segment.DropoffTime.ToCCShortTimeString());
	}
}
