/*
 * Returns the aircraft description of one segment picked from the given segments by
 * ChooseOneSegment, capitalized and then localized. It returns null when no segment is picked or
 * the segment has no aircraft.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentEquipmentField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentEquipmentField()
			: base("SegmentEquipment", "Equipment")
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
		{
			get { return new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail }; }
		}

		public override VariableScope Scope
		{
			get { return VariableScope.BKGSegment; }
		}

		public override string Example
		{
			get { return "Airbus A319"; }
		}

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context,
			GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null)
				return null;
			// The aircraft is looked up per call through the data context, and the lookup honours
			// the cancellation token.
			var aircraft = await segment.GetAircraftAsync(context, ct).ConfigureAwait(false);
			if (aircraft != null)
			{
				return aircraft.Description.Capitalize().Localize();
			}

			// A missing aircraft gives null, the same as a missing segment, never an empty string.
			return null;
		}
	}
}
