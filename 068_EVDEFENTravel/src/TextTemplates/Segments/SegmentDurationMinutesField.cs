/*
 * Gives the minutes component of the span from the first UTC departure to the last UTC arrival
 * over all segments. It pairs with the hours field to split a duration.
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
	public class SegmentDurationMinutesField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDurationMinutesField() : base("SegmentDurationMinutes", "Duration minutes", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "12";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))?.ToArray();
			// The segments are ordered by UTC departure, so First and Last bracket the chain.
			if (flightSegs?.Any() != true) return null;

			var res = (await flightSegs.Last().GetArrivalDateTimeUtcAsync(context, ct).ConfigureAwait(false)) - (await flightSegs.First().GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false));
			// TimeSpan.Minutes is only the 0–59 remainder, not the total minutes. For example,
			// 2h12m gives "12", not "132".
			return res.Minutes.ToString("N0");
		}
	}
}
