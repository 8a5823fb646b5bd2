/*
 * Returns the VoucherNumber of the car segment ChooseOneSegment picks, or null when it picks none.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarVoucherNumberField : SegmentVariableBase<GdsCarSegment>
	{
		public CarVoucherNumberField()
			: base("CarVoucherNumberValue", "Car voucher number", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => @"1111111111111";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// The voucher number is returned as stored, so its text is not changed.
			return Task.FromResult<object>(segment.VoucherNumber);
		}
	}
}
