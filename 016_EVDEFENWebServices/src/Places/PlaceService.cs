using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;
using NodaTimeHelper;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Administration.Data;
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
			.Select(ToLocation);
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
	/// One page of places: the criteria are (PlaceListItem field, text) pairs, a code matched
	/// exactly and the names by their start; sorted by a PlaceListItem field (the name by default).
	/// </summary>
	public static IList<PlaceListItem> GetList(IList<Tuple<string, string>> parameters, string sortField, bool isDescending, int page, int pageSize, DataContext context, out int totalItemCount)
	{
		var sp = parameters.Select(n => n.Item1 == nameof(PlaceListItem.IataCode)
				? new BackendParameter("IataCode", n.Item2.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ)
				: new BackendParameter(ListColumns[n.Item1], n.Item2.Trim() + "%", BackendParameterCompareEnum.Like))
			.ToList();
		totalItemCount = (int)ObjectFabric.GetCount(typeof(Place), sp, context);
		sp.Add(new BackendParameter(ListColumns.GetValueOrDefault(sortField ?? "", "Name"), isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
		sp.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.MaxRows));
		sp.Add(new BackendParameter(null, (Math.Max(page, 1) - 1) * pageSize, BackendParameterCompareEnum.SkipRows));
		return ObjectFabric.SearchObjects<Place>(sp, context).Select(n => ToListItem(n, context)).ToList();
	}

	/// <summary>The Place table's column of each PlaceListItem field that the list filters or sorts by.</summary>
	private static readonly Dictionary<string, string> ListColumns = new()
	{
		[nameof(PlaceListItem.IataCode)] = "IataCode", [nameof(PlaceListItem.Name)] = "Name",
		[nameof(PlaceListItem.City)] = "CityName", [nameof(PlaceListItem.CityName)] = "CityName",
		[nameof(PlaceListItem.Country)] = "CountryName", [nameof(PlaceListItem.CountryName)] = "CountryName",
		[nameof(PlaceListItem.Type)] = "PlaceType", [nameof(PlaceListItem.TypeName)] = "PlaceType",
	};

	private static PlaceListItem ToListItem(Place place, DataContext context)
	{
		var tz = TZ.GetTzOrNull(place.TimezoneId);
		return new PlaceListItem
		{
			Id = place.Id, Type = place.PlaceType, TypeName = Place.GetPlaceTypeName(place.PlaceType), IataCode = place.IataCode,
			Name = place.EnglishName, CityName = place.GetCityEnglishName(context), CountryName = place.CountryName, Timezone = place.TimezoneId,
			LocalTimeOffset = tz == null ? 0 : (long)(tz.CurrentTZTime() - DateTime.UtcNow).TotalSeconds
		};
	}

	public static PlaceDto GetNew() => new();

	/// <summary>
	/// The place with this id (its code and type, as Place.Id), with its links and, for a city,
	/// its airports; an unknown id throws.
	/// </summary>
	public static PlaceDto GetDetails(DataContext context, string placeId)
	{
		var place = ObjectFabric.GetObject(typeof(Place), placeId, context, false) as Place
			?? throw new Exception($"Unable to get place \"{placeId}\".");
		var links = place.GetOwnWebLinks(context);
		var wiki = links.FirstOrDefault(n => n.LinkKey == WebLink.LinkKey_Wikipedia);
		return new PlaceDto
		{
			Id = place.Id, Code = place.IataCode, PlaceType = place.PlaceType, Name = place.EnglishName, CountryCode = place.CountryCode,
			CityCode = place.CityCode, Latitude = place.Latitude.ToString(CultureInfo.InvariantCulture), Longitude = place.Longitude.ToString(CultureInfo.InvariantCulture),
			Altitude = place.Altitude, TimezoneId = place.TimezoneId, OptionalAssociatedCodes = place.OptionalAssociatedCodes ?? [],
			HomeUrl = links.FirstOrDefault(n => n.LinkKey == WebLink.LinkKey_HomePage)?.Url, WikiLinkUrl = wiki?.Url, WikiLinkTitle = wiki?.Title,
			TypeName = Place.GetPlaceTypeName(place.PlaceType), CountryName = place.CountryName, CityName = place.GetCityEnglishName(context),
			DataSource = place.DataSource, TZSource = place.TimezoneSource, LastChange = place.LastChange, LastAuthor = place.LastAuthor,
			ConfidenceLevel = place.ConfidenceLevel.ToString(),
			Airports = place.PlaceType == Place.PlaceType_City
				? place.GetCityAirports(context).Select(n => new AirportDto { Id = n.Id, Code = n.IataCode, Name = n.EnglishName }).ToList()
				: []
		};
	}

	/// <summary>The place types that a place can be given, by their code.</summary>
	public static IList<KeyValuePair<char, string>> GetPlaceTypes()
	{
		return new[] { Place.PlaceType_City, Place.PlaceType_Airport, Place.PlaceType_Railstation, Place.PlaceType_BusStation }
			.Select(n => new KeyValuePair<char, string>(n, Place.GetPlaceTypeName(n))).ToList();
	}

	/// <summary>Stores a new place; a code that a place of the same type has throws.</summary>
	public static void CreatePlace(PlaceDto placeDto, string author)
	{
		using var context = new DataContext();
		if (!CheckPlaceCodeUnique(placeDto.Code, placeDto.PlaceType))
			throw new Exception($"Unable to create new Place: code \"{placeDto.Code}\" already exists.");
		var place = new Place(true) { IataCode = placeDto.Code.ToUpperInvariant(), PlaceType = placeDto.PlaceType };
		SavePlace(place, placeDto, author, context);
	}

	/// <summary>Stores the edited fields of the place with the DTO's id.</summary>
	public static void UpdatePlace(PlaceDto placeDto, string author)
	{
		using var context = new DataContext();
		var place = ObjectFabric.GetObject(typeof(Place), placeDto.Id, context, true) as Place
			?? throw new Exception($"Unable to get place \"{placeDto.Id}\".");
		SavePlace(place, placeDto, author, context);
	}

	private static void SavePlace(Place place, PlaceDto placeDto, string author, DataContext context)
	{
		place.EnglishName = placeDto.Name;
		place.CountryCode = placeDto.CountryCode?.ToUpperInvariant();
		// a city is its own city
		place.CityCode = place.PlaceType == Place.PlaceType_City ? place.IataCode : placeDto.CityCode.IsEmpty() || placeDto.CityCode == "---" ? null : placeDto.CityCode.ToUpperInvariant();
		place.Latitude = double.TryParse(placeDto.Latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude) ? latitude : 0;
		place.Longitude = double.TryParse(placeDto.Longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude) ? longitude : 0;
		place.Altitude = placeDto.Altitude ?? 0;
		place.TimezoneId = placeDto.TimezoneId;
		place.OptionalAssociatedCodes = placeDto.OptionalAssociatedCodes ?? [];
		place.DataSource = placeDto.DataSource;
		place.TimezoneSource = placeDto.TZSource;
		place.LastChange = DateTime.UtcNow;
		place.LastAuthor = author;
		if (!place.Save(context, false)) throw new Exception("Saving of Place is failed.");
		if (placeDto.HomeUrl.IsNotEmpty()) place.CreateHomeLink(context, placeDto.HomeUrl);
		if (placeDto.WikiLinkUrl.IsNotEmpty()) place.CreateWikiLink(context, placeDto.WikiLinkUrl);
	}

	/// <summary>
	/// The other places that refer to this one: for a city, the places of that city.
	/// </summary>
	public static IList<PlaceListItem> GetRelatedPlaces(string placeId, string placeCode)
	{
		using var context = new DataContext();
		return ObjectFabric.SearchObjects<Place>([new BackendParameter("CityCode", placeCode.ToUpperInvariant(), BackendParameterCompareEnum.EQ)], context)
			.Where(n => n.Id != placeId)
			.Select(n => ToListItem(n, context)).ToList();
	}

	/// <summary>Deletes the place with this id; false when there is none.</summary>
	public static bool DeletePlace(string placeId)
	{
		using var context = new DataContext();
		return ObjectFabric.GetObject(typeof(Place), placeId, context, true) is Place place && place.Delete(context);
	}

	/// <summary>Whether no place of this type has the code.</summary>
	public static bool CheckPlaceCodeUnique(string code, char placeType)
	{
		using var context = new DataContext();
		return ObjectFabric.GetCount(typeof(Place), [
			new BackendParameter("IataCode", code.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ),
			new BackendParameter("PlaceType", placeType, BackendParameterCompareEnum.EQ)], context) == 0;
	}

	/// <summary>The city, else any place, with this code; null when there is none.</summary>
	public static Place FindPlace(string placeCode, DataContext context)
	{
		return GetPlaces([placeCode], context).OrderBy(n => n.PlaceType == Place.PlaceType_City ? 0 : 1).FirstOrDefault();
	}

	/// <summary>The places with these codes.</summary>
	public static IEnumerable<Place> GetPlaces(IList<string> codes, DataContext context)
	{
		var or = codes?.Where(n => n.IsNotEmpty()).Select(n => new BackendParameter("IataCode", n.Trim().ToUpperInvariant(), BackendParameterCompareEnum.EQ)).ToList();
		if (or == null || or.Count == 0) return [];
		return ObjectFabric.SearchObjects<Place>([new BackendParameter(null, or, BackendParameterCompareEnum.CombineOR)], context);
	}

	/// <summary>
	/// The locations with these codes: a two-letter code is a country (or, with continents, a
	/// continent when no country has it), a longer one a city or airport.
	/// </summary>
	public static IList<LocationDto> GetLocations(IList<string> codes, bool withContinents, DataContext context)
	{
		var result = new List<LocationDto>();
		foreach (var code in codes?.Where(n => n.IsNotEmpty()).Select(n => n.Trim().ToUpperInvariant()) ?? [])
		{
			if (code.Length == 2)
			{
				var country = Country.GetByCode(context, code);
				if (country != null)
					result.Add(ToLocation(country));
				else if (withContinents && ContinentEnumHelper.GetContinent(code) != ContinentEnum.Unknown)
					result.Add(new LocationDto { Code = code, Name = ContinentEnumHelper.GetContinent(code).ToHumanString(), Type = LocationType.Continent });
			}
			else
				result.AddRange(GetPlaces([code], context).Where(n => n.PlaceType is Place.PlaceType_City or Place.PlaceType_Airport).Select(ToLocation));
		}
		return result;
	}

	/// <summary>The countries of these continents (codes), IATA regions and IATA areas (numbers).</summary>
	public static IList<LocationDto> GetLocationCountries(IList<string> continents, IList<string> regions, IList<string> areas, DataContext context)
	{
		var or = continents.Select(n => new BackendParameter("Continent", n.ToUpperInvariant(), BackendParameterCompareEnum.EQ))
			.Concat(regions.Select(n => new BackendParameter("IataRegion", n, BackendParameterCompareEnum.EQ)))
			.Concat(areas.Where(n => int.TryParse(n, out _)).Select(n => new BackendParameter("IataArea", int.Parse(n), BackendParameterCompareEnum.EQ)))
			.ToList();
		if (or.Count == 0) return [];
		return ObjectFabric.SearchObjects<Country>([new BackendParameter(null, or, BackendParameterCompareEnum.CombineOR)], context)
			.OrderBy(n => n.Name).Select(ToLocation).ToList();
	}

	/// <summary>A city or airport as a location.</summary>
	private static LocationDto ToLocation(Place place) => new()
	{
		Code = place.IataCode, Name = place.EnglishName, CountryCode = place.CountryCode, CountryName = place.CountryName,
		Type = place.PlaceType == Place.PlaceType_City ? LocationType.City : LocationType.Airport
	};

	private static LocationDto ToLocation(Country country) => new()
	{
		Code = country.ISOCode, Name = country.Name, CountryCode = country.ISOCode, CountryName = country.Name, Type = LocationType.Country
	};

	/// <summary>The countries (code, name) whose code is the query or whose name starts with it.</summary>
	public static IList<Tuple<string, string>> GetCountries(string query)
	{
		using var context = new DataContext();
		return ObjectFabric.SearchObjects<Country>([new BackendParameter(null, new List<BackendParameter>
			{
				new("ISO2", query.ToUpperInvariant(), BackendParameterCompareEnum.EQ),
				new("Name", query + "%", BackendParameterCompareEnum.Like),
			}, BackendParameterCompareEnum.CombineOR)], context)
			.OrderBy(n => n.Name).Select(n => Tuple.Create(n.ISOCode, n.Name)).ToList();
	}

	/// <summary>
	/// The cities (code, name, country name) whose code is the query or whose name starts with it,
	/// in the given country when one is given.
	/// </summary>
	public static IList<Tuple<string, string, string>> GetCities(string query, string countryCode)
	{
		using var context = new DataContext();
		var sp = new List<BackendParameter>
		{
			new("PlaceType", Place.PlaceType_City, BackendParameterCompareEnum.EQ),
			new(null, new List<BackendParameter>
			{
				new("IataCode", query.ToUpperInvariant(), BackendParameterCompareEnum.EQ),
				new("Name", query + "%", BackendParameterCompareEnum.Like),
			}, BackendParameterCompareEnum.CombineOR)
		};
		if (countryCode.IsNotEmpty()) sp.Add(new BackendParameter("CountryCode", countryCode.ToUpperInvariant(), BackendParameterCompareEnum.EQ));
		return ObjectFabric.SearchObjects<Place>(sp, context)
			.OrderBy(n => n.EnglishName).Select(n => Tuple.Create(n.IataCode, n.EnglishName, n.CountryName)).ToList();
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
