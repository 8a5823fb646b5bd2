/*
 * Gives the pickup time of the car segment ChooseOneSegment picks, formatted with
 * ToCCShortTimeString, or null when it picks none.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarPickupTimeField : SegmentVariableBase<GdsCarSegment>
	{
		public CarPickupTimeField()
			: base("CarPickupTime", "Car pickup time", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		/// <summary>
		/// The sample is built from a fixed time with the same formatter as the real value, so it
		/// always has the format the template produces.
		/// </summary>
		public override string Example => new DateTime(2023, 11, 13, 12, 45, 0).ToCCShortTimeString();

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// The time is formatted here, so templates receive a string and not a DateTime.
			return Task.FromResult<object>(segment.PickupTime.ToCCShortTimeString());
		}
	}
}
