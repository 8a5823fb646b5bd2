/*
 * Gives the aircraft description of one chosen segment, capitalized and then localized. Unlike its
 * sibling fields, it declares Segment scope rather than Segments. It returns null when no segment
 * is chosen or the segment has no aircraft.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentEquipmentField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentEquipmentField() : base("SegmentEquipment", "Equipment", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segment;

		public override string Example => "Airbus A319";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null) return null;

			var aircraft = await segment.GetAircraftAsync(context, ct).ConfigureAwait(false);
			if (aircraft != null)
			{
				// Capitalize runs before Localize, so localization receives the capitalized
				// description.
				return aircraft.Description.Capitalize().Localize();
			}

			return null;
		}
	}
}
