/*
 * Renders the pickup date of one chosen car segment as a short date string via
 * ToCCShortDateString, per segment, or returns null when no segment is chosen.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car;

public class CarPickupDateField : SegmentVariableBase<GdsCarSegment>
{
	public CarPickupDateField() : base("CarPickupDate", "Car pickup date") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	/// <summary>
	/// The sample goes through the same formatter, so previews show the real date shape.
	/// </summary>
	public override string Example => new DateTime(2023, 11, 12, 12, 45, 0).ToCCShortDateString();

	public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return Task.FromResult<object?>(null);
		// PickupTime carries the date as well as the time, and only its short date form is
		// returned, as a string.
		return Task.FromResult<object?>(segment.PickupTime.ToCCShortDateString());
	}
}
