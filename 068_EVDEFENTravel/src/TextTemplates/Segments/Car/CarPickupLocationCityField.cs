/*
 * Resolves the pickup location code of one chosen car segment to a city through
 * Place.FindCityAsync and returns that city's localized English name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupLocationCityField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupLocationCityField() : 
            base("CarPickupLocation", "Car pickup location")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Segments;
        public override string Example => "Madrid";

        /// <inheritdoc />
        public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // Only a missing segment is checked here; a null PickupLocationCode is passed on to
            // FindCityAsync as it is.
            if (segment == null)
                return null;
            var places = await Place.FindCityAsync(context, segment.PickupLocationCode, ct).ConfigureAwait(false);
            // A null lookup result gives null instead of a name.
            return places?.EnglishName.Localize();
        }
    }
}
