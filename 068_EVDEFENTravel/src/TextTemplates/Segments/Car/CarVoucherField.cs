/*
 * Finds the voucher description among the rate charge details of the car segment ChooseOneSegment
 * picks. It returns null when no segment is chosen or no voucher detail exists.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarVoucherField : SegmentVariableBase<GdsCarSegment>
	{
		public CarVoucherField()
			: base("CarVoucherValue", "Car voucher value", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => @"FULL CREDIT";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// Charge details from every RateInfo entry are flattened in order, with a null
			// ChargeDetails treated as empty. The Description of the first Voucher-type detail
			// wins, and a missing one yields null through ?.
			return Task.FromResult<object>(segment.RateInfo.SelectMany(x => x.ChargeDetails ?? new CarRateChargeDetail[0])
				.FirstOrDefault(x => x.DetailType == CarRateTypeEnum.Voucher)?.Description);
		}
	}
}
