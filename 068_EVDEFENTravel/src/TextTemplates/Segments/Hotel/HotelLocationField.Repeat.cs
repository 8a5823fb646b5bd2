/*
 * Resolves a hotel segment's LocationCode into a localized English place name for templates. The
 * method picks one segment, awaits Place.FindOrCreatePlacesByIataCodeAsync for the places that
 * match that code, prefers a place whose PlaceType is 'C', and returns that place's EnglishName
 * after Localize.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.TextTemplates;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelLocationField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelLocationField() : base("HotelLocation", "Hotel Location")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes
        {
            get { return new SegmentTypeEnum[] { SegmentTypeEnum.Hotel }; }
        }

        public override VariableScope Scope => VariableScope.StructForDateOrder;

        public override string Example
        {
            get
            {
                return "Madrid";
            }
        }

        public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // Because the method is async, a plain null return completes the task with null.
            if(seg == null)
                return null;
            // OrderBy on a bool key puts false first, so places with PlaceType 'C' lead, while the
            // stable sort keeps the lookup's order among equals; a null lookup result skips the
            // chain.
            var place = (await Place.FindOrCreatePlacesByIataCodeAsync(seg.LocationCode, context, false, ct: ct).ConfigureAwait(false))
                ?.OrderBy(x => x.PlaceType != 'C')
                .FirstOrDefault();
            // No place found yields null.
            return place?.EnglishName.Localize();
        }
    }

}
