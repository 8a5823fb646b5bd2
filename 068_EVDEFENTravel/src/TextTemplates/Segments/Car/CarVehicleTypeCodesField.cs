/*
 * Lists the vehicle type codes of the car segment ChooseOneSegment picks, one per line. Lines are
 * split with an HTML break for HTML output and with a newline for any other output.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarVehicleTypeCodesField : SegmentVariableBase<GdsCarSegment>
	{
		public CarVehicleTypeCodesField()
			: base("CarVehicleTypeCodes", "Car vehicle type code", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => "CDMR";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// For example, codes CDMR and ICAR give "CDMR<br />ICAR" in HTML and "CDMR\nICAR"
			// otherwise. An empty list gives an empty string.
			return Task.FromResult<object>(string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", segment.VehicleRentalPrefTypes));
		}
	}
}
