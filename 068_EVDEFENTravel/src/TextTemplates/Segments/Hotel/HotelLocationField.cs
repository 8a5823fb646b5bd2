/*
 * Turns one hotel segment's LocationCode into a localized English place name by awaiting the place
 * lookup, putting PlaceType 'C' matches first, and localizing the first place's EnglishName.
 */
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelLocationField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelLocationField() : base("HotelLocation", "Hotel Location", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "Madrid";

        public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                      CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return null;
            // ConfigureAwait(false) lets the rest of the method continue without returning to the
            // caller's context.
            var places = await Place.FindOrCreatePlacesByIataCodeAsync(segment.LocationCode, context, ct: ct).ConfigureAwait(false);
            // Each null-conditional step returns null instead of throwing when the lookup gives
            // null or no place.
            return places?.OrderBy(x => x.PlaceType != 'C')?.FirstOrDefault()?.EnglishName.Localize();
        }
    }
}
