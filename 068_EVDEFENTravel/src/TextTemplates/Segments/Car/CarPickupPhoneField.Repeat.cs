/*
 * Returns the raw PickupPhone of the segment ChooseOneSegment picks, or null when it picks none.
 * Its Scope is Segment, not Segments as in the sibling car fields.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarPickupPhoneField : SegmentVariableBase<GdsCarSegment>
	{
		public CarPickupPhoneField()
			: base("CarPickupPhone", "Car pickup location phone", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segment;
		public override string Example => "+1234567890";

		/// <summary>
		/// Nothing is awaited here, so the value is wrapped in Task.FromResult and the method is
		/// not marked async.
		/// </summary>
		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			return Task.FromResult<object>(segment.PickupPhone);
		}
	}
}
