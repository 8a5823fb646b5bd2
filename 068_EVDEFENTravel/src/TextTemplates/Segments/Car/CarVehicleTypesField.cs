/*
 * Turns the vehicle type string of the car segment ChooseOneSegment picks into readable
 * descriptions through VehicleTypeDecoder.Decode. Each decoded entry becomes one line, and lines
 * are split by an HTML break or a newline depending on the output type.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarVehicleTypesField : SegmentVariableBase<GdsCarSegment>
	{
		public CarVehicleTypesField()
			: base("CarVehicleTypes", "Car vehicle type description", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		/// <summary>
		/// The sample shows four decoded entries in their text form, separated by newlines.
		/// </summary>
		public override string Example => "Compact\n4-5 Door\nManual Unspecified Drive\nUnspecified Fuel/Power With Air";
		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment == null)
				return Task.FromResult<object>(null);

			// The Value items of each decoded entry are joined with ", " into one line. Those
			// lines are then joined with the output-specific separator.
			return Task.FromResult<object>(string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", VehicleTypeDecoder.Decode(segment.VehicleRentalPrefTypeString).Select(x => string.Join(", ", x.Value))));
		}
	}
}
