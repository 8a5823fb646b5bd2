/*
 * Resolves the country name of a car segment's pickup location for text templates. It takes the
 * segment ChooseOneSegment returns, looks up places by its PickupLocationCode, loads the country
 * of the first place that has a country code, and returns that name capitalized and localized. A
 * missing segment, code, place or country gives null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarPickupLocationCountryField : SegmentVariableBase<GdsCarSegment>
	{
		public CarPickupLocationCountryField()
			: base("CarPickupCountry", "Car pick up country", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => "Spain";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment?.PickupLocationCode == null)
				return null;

			var places = await Place.FindOrCreatePlacesByIataCodeAsync(segment.PickupLocationCode, context, writeEmail: true, ct).ConfigureAwait(false);
			// Places without a country code are skipped, so GetCountryAsync only runs on a place
			// that has one to resolve.
			var place = places?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CountryCode));

			if (place == null)
				return null;

			var country = await place.GetCountryAsync(context, ct).ConfigureAwait(false);

			return country?.Name?.Capitalize()?.Localize();
		}
	}
}
