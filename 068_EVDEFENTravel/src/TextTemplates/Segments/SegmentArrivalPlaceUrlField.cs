/*
 * Resolves the SegmentArrivalUrl variable to a plain Google Maps URL string for one chosen
 * segment's arrival place. The URL is built the same way as in SegmentArrivalLinkField, but it is
 * returned alone, without any link text.
 */
#nullable enable

using System.Net;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentArrivalPlaceUrlField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalPlaceUrlField() : base("SegmentArrivalUrl", "Arrival place URL", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        public override string? Example => "https://maps.google.com/maps?ll=40.49181,-3.56948&z=13&q=Madrid–Barajas Airport";

        public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return null;
            var place = await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
            
            if (place == null) return null;

            // Latitude and longitude use the invariant culture so the dot separator is kept in
            // every locale. For example, 40.49181 and -3.56948 give ll=40.49181,-3.56948, and z=13
            // sets the map zoom.
            var url = $"http://maps.google.com/maps?ll={place.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{place.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}&z=13&q={WebUtility.UrlEncode(place.EnglishName)}";

            return url;
        }
    }
}
