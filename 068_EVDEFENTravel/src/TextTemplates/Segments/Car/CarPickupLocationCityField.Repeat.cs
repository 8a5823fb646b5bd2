/*
 * Finds the city name for one chosen car segment's pickup location code. It searches stored places
 * with that code and uses the English name of the first place whose PlaceType is 'C'. Failing
 * that, it follows the first place that has a CityCode to its city.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Isotope;
using EVDEFEN.Travel.DataFabric;
using Math = System.Math;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car;

public class CarPickupLocationCityField : SegmentVariableBase<GdsCarSegment>
{
	public CarPickupLocationCityField() : base("CarPickupLocation", "Car pickup location") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "Madrid";

	public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment
		var segment = ChooseOneSegment(segments);
		// A null segment and a null code both end the lookup early with null.
		if (segment?.PickupLocationCode == null) return null;

		var places = await Place.SearchInDbAsync(segment.PickupLocationCode, context, 'C', ct).ConfigureAwait(false);
		if (places.Any(x => x.PlaceType == 'C'))
			return places.First(x => x.PlaceType == 'C').EnglishName.Localize();


		// A place with a blank CityCode cannot lead to a city, so it is skipped. When no place has
		// a CityCode, the result is null.
		var location = places.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CityCode));
		if (location == null) return null;
		var placeCity = await location.GetCityAsync(context, ct).ConfigureAwait(false);
		return placeCity?.EnglishName.Localize();
	}
}
