/*
 * Gives the total distance over every segment passed in, not just one chosen segment. It returns
 * null when the array is null or empty.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentDistanceField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDistanceField() : base("SegmentDistance", "Distance", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "1274";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))?.ToArray();
			if (flightSegs?.Any() != true) return Task.FromResult((object)null);

			// Each segment's GetDistance result is added up. For example, legs of 800 and 474 give
			// 1274.
			return Task.FromResult((object)flightSegs.Sum(x => x.GetDistance(context)));
		}
	}
}
