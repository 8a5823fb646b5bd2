/*
 * Exposes the rate code of the car segment ChooseOneSegment picks as a template value, or null
 * when it picks none.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarRateCodeField : SegmentVariableBase<GdsCarSegment>
	{
		public CarRateCodeField()
			: base("CarRateCode", "Car rate code", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => "AUAWU";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// RateCode is passed through as stored, with no lookup or formatting.
			return Task.FromResult<object>(segment.RateCode);
		}
	}
}
