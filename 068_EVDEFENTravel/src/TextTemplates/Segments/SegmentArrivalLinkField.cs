/*
 * Builds the SegmentArrivalLink variable as link data for one chosen segment's arrival place. It
 * pairs the localized English name, used as the link text, with a Google Maps URL centred on the
 * place's coordinates. It returns a LinkData object rather than a string, and returns null when
 * the segment or place is missing.
 */
#nullable enable

using System.Net;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentArrivalLinkField : SegmentLinkVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalLinkField() : base("SegmentArrivalLink", "Arrival place link", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        public override string? Example => "<a href=\"https://maps.google.com/maps?ll=40.49181,-3.56948&z=13&q=Madrid–Barajas Airport\">Madrid–Barajas Airport</a>";

        protected override async Task<LinkData?> GetLinkDataAsync(DataContext context, GdsBooking? book,      
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return null;
            var place = await segment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
            
            if (place == null) return null;
            // A missing English name gives empty link text rather than null, so a link is still
            // built from the coordinates.
            var text = place.EnglishName?.Localize() ?? "";

            // Coordinates use the invariant culture so a locale with a decimal comma cannot turn
            // 40.49181 into 40,49181 and break the ll pair. The unlocalized English name is
            // URL-encoded for the q parameter.
            var url = $"http://maps.google.com/maps?ll={place.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{place.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}&z=13&q={WebUtility.UrlEncode(place.EnglishName)}";

            return new LinkData { Text = text, Url = url };
        }
    }
}
