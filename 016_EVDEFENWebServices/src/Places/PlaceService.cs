using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Places.Data;

namespace EVDEFEN.Web.Services.Places;

/// <summary>
/// Reads the places (cities and airports) that the web admin's place pages and map show.
/// </summary>
public static class PlaceService
{
	/// <summary>
	/// Cities and/or airports, whose point lies inside the polygon; with no polygon every one of
	/// the chosen types is returned.
	/// </summary>
	public static IEnumerable<Place> GetPlaces(IList<GeoPoint> polygon, bool showCities, bool showAirports, DataContext context)
	{
		var types = new List<char>();
		if (showCities) types.Add(Place.PlaceType_City);
		if (showAirports) types.Add(Place.PlaceType_Airport);
		return types.SelectMany(type => ObjectFabric.SearchObjects<Place>(
				[new BackendParameter("PlaceType", type, BackendParameterCompareEnum.EQ)], context))
			.Where(place => polygon == null || polygon.Count < 3 || IsInside(polygon, place.Latitude, place.Longitude));
	}

	/// <summary>
	/// Cities and airports whose code is the query or whose English name starts with it; with
	/// parents given, only those in a parent country.
	/// </summary>
	public static IEnumerable<LocationDto> FindLocations(string query, bool withContinents, IList<LocationDto> parents, DataContext context)
	{
		if (query.IsEmpty()) return [];
		var byCode = ObjectFabric.SearchObjects<Place>([new BackendParameter("IataCode", query.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ)], context);
		var byName = ObjectFabric.SearchObjects<Place>([new BackendParameter("Name", query.Trim() + "%", BackendParameterCompareEnum.Like)], context);
		var countries = parents?.Where(n => n.Type == LocationType.Country).Select(n => n.Code).ToList();
		return byCode.Concat(byName)
			.Where(n => n.PlaceType is Place.PlaceType_City or Place.PlaceType_Airport)
			.Where(n => countries == null || countries.Count == 0 || countries.Contains(n.CountryCode))
			.GroupBy(n => n.Id).Select(n => n.First())
			.Select(n => new LocationDto
			{
				Code = n.IataCode, Name = n.EnglishName, CountryCode = n.CountryCode, CountryName = n.CountryName,
				Type = n.PlaceType == Place.PlaceType_City ? LocationType.City : LocationType.Airport
			});
	}

	/// <summary>
	/// The countries whose code or English name starts with the query (from the places stored in
	/// them), then the cities that FindLocations finds for it.
	/// </summary>
	public static IEnumerable<LocationDto> FindCountriesAndCities(string query, DataContext context)
	{
		if (query.IsEmpty()) return [];
		var countries = ObjectFabric.SearchObjects<Place>([new BackendParameter(null, new List<BackendParameter>
			{
				new("CountryCode", query.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ),
				new("CountryName", query.Trim() + "%", BackendParameterCompareEnum.Like),
			}, BackendParameterCompareEnum.CombineOR)], context)
			.GroupBy(n => n.CountryCode).Select(n => n.First())
			.Select(n => new LocationDto { Code = n.CountryCode, Name = n.CountryName, CountryCode = n.CountryCode, CountryName = n.CountryName, Type = LocationType.Country });
		return countries.Concat(FindLocations(query, false, null, context).Where(n => n.Type == LocationType.City)).ToList();
	}

	/// <summary>
	/// Ray casting: whether the point (latitude, longitude) lies inside the polygon.
	/// </summary>
	private static bool IsInside(IList<GeoPoint> polygon, double latitude, double longitude)
	{
		var inside = false;
		for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++)
		{
			GeoPoint a = polygon[i], b = polygon[j];
			if ((a.Latitude > latitude) != (b.Latitude > latitude)
				&& longitude < (b.Longitude - a.Longitude) * (latitude - a.Latitude) / (b.Latitude - a.Latitude) + a.Longitude)
				inside = !inside;
		}
		return inside;
	}
}
