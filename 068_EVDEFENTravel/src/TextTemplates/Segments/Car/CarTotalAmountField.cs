/*
 * Formats the EstimatedTotal of the car segment ChooseOneSegment picks with ToMoneyString. It
 * returns null when no segment is chosen or no total is set.
 */
using System.Threading;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarTotalAmountField : SegmentVariableBase<GdsCarSegment>
	{
		public CarTotalAmountField()
			: base("CarTotalAmount", "Car total amount", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => @"100 USD";

		public override System.Threading.Tasks.Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return System.Threading.Tasks.Task.FromResult<object>(null);

			// The ?. returns null for a missing EstimatedTotal instead of calling ToMoneyString on
			// it.
			return System.Threading.Tasks.Task.FromResult<object>(segment.EstimatedTotal?.ToMoneyString());
		}
	}
}
