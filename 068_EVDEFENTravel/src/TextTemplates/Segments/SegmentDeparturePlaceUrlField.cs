/*
 * Builds a map link to the departure place of one chosen segment. The link carries the place's
 * latitude and longitude plus its URL-encoded English name as the search query. It returns null
 * when no segment is chosen or the segment has no departure place.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Globalization;
using System.Net;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentDeparturePlaceUrlField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDeparturePlaceUrlField() : base("SegmentDepartureUrl", "Departure place URL", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "https://maps.google.com/maps?ll=49.01278,2.55&z=13&q=Paris Charles de Gaulle Airport";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null) return null;

			var place = await segment.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
			if (place == null) return null;

			// Coordinates use the invariant culture so the decimal separator is always a period.
			// For example, 49.01278 never becomes "49,01278", which would clash with the comma
			// that separates latitude from longitude. WebUtility.UrlEncode turns spaces in the
			// name into "+".
			var url = $"http://maps.google.com/maps?ll={place.Latitude.ToString(CultureInfo.InvariantCulture)},{place.Longitude.ToString(CultureInfo.InvariantCulture)}&z=13&q={WebUtility.UrlEncode(place.EnglishName)}";
			return url;
		}
	}
}
