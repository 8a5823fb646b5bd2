/*
 * Resolves the drop-off location of one chosen car segment to a Place object rather than to text.
 * It looks up places by the segment's drop-off code and returns the first one, with places whose
 * PlaceType is 'C' ordered last.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarDropoffLocationPlaceField : SegmentVariableBase<GdsCarSegment>
    {
        public CarDropoffLocationPlaceField() : 
            base("CarDropoffLocationPlace", "Car drop off location place")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "Madrid–Barajas Airport";

        /// <inheritdoc />
        public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return null;
            var places = await Place.FindOrCreatePlacesByIataCodeAsync(segment.DropoffLocationCode, context,
                ct: ct).ConfigureAwait(false);
            // OrderBy keeps input order within each group of the bool key. An empty result gives
            // null through FirstOrDefault, and a null list gives null through the ?. chain.
            return places?.OrderBy(x => x.PlaceType == 'C')?.FirstOrDefault();
        }
    }
}
