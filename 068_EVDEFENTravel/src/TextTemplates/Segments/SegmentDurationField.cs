/*
 * Formats the elapsed time of a segment chain as hours:minutes. The span runs from the first
 * departure to the last arrival in UTC, so connection time between segments is included.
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
	public class SegmentDurationField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDurationField() : base("SegmentDuration", "Duration", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "2:12";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			// Segments are sorted by UTC departure so that First and Last are the earliest and
			// latest departures, whatever the order of the input array.
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))?.ToArray();
			if (flightSegs?.Any() != true) return null;

			var res = (await flightSegs.Last().GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false)) - (await flightSegs.First().GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false));
			// Hours are truncated total hours and are not capped at 24. For example, a span of
			// 26h05m gives "26:05", and 2h12m gives "2:12".
			return $"{Math.Truncate(res.TotalHours)}:{res.Minutes:00}";
		}
	}
}
