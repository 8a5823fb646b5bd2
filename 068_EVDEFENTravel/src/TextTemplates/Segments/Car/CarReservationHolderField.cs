/*
 * Supplies the reservation holder's name for the car segment ChooseOneSegment picks, or null when
 * it picks none.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarReservationHolderField : SegmentVariableBase<GdsCarSegment>
	{
		public CarReservationHolderField()
			: base("CarReservationHolder", "Car reservation holder", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => "JOHN SAMPLE";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return null;

			// The name comes from GetPaxNameAsync, which takes the booking as well as the segment,
			// so the call is awaited.
			return await segment.GetPaxNameAsync(context, book, ct).ConfigureAwait(false);
		}
	}
}
