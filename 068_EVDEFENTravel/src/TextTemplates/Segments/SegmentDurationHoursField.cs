/*
 * Gives the whole-hour part of the span from the first UTC departure to the last UTC arrival over
 * all segments, including connections. It returns null for a null or empty array.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentDurationHoursField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDurationHoursField() : base("SegmentDurationHours", "Duration hours", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "2";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))?.ToArray();
			// Sorting by UTC departure makes First the earliest departure and Last the
			// latest-departing segment.
			if (flightSegs?.Any() != true) return null;

			var res = (await flightSegs.Last().GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false)) - (await flightSegs.First().GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false));
			// Truncation drops the minutes, so 2h59m gives "2". The "N0" format uses the current
			// culture and adds group separators for large values.
			return Math.Truncate(res.TotalHours).ToString("N0");
		}
	}
}
