/*
 * Reads the timezone, country and place dictionaries and turns them into sorted, de-duplicated
 * string lists, single-record lookups and a paged city search. Each method creates its own
 * CountryDictDataStorage or PlaceDictDataStorage from the shared connection fabric, so calls keep
 * no state between them and can run in any order. Queries are FilterKeyValue trees: a leaf
 * compares one field, and a node with Filters combines its children. Every city method adds the
 * condition PlaceType equal to 'C'.
 */
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;

namespace EVDEFEN.Control.Data.Dictionary;

public class LookupValues(IDbConnectionFabric connectionFabric)
{
    private readonly IDbConnectionFabric connectionFabric = connectionFabric;

    public Task<string[]> GetTimezoneIdsAsync()
    {
        // The zone source is synchronous, so its result is wrapped in an already completed task to
        // match the async members. Duplicates are removed after sorting.
        return Task.FromResult(NodaTimeHelper.TZ.GetAllIanaTimezones().OrderBy(x => x).Distinct().ToArray());
    }

    public async Task<string[]> GetCountryCodesAsync()
    {
        CountryDictDataStorage storage = new(connectionFabric);
        // No filter is passed, so every call reads the whole country table.
        DictSync.Dictionary.Country.Country[] cc = await storage.GetAllAsync();
        return cc.Select(x => x.ISOCode!).OrderBy(x => x).Distinct().ToArray();
    }

    public async Task<string[]> GetCountryNamesAsync()
    {
        CountryDictDataStorage storage = new(connectionFabric);
        DictSync.Dictionary.Country.Country[] cc = await storage.GetAllAsync();
        // A country without a Name is listed by its ISO code instead. For example, a record with
        // Name null and ISOCode "XX" adds "XX", so the list can mix names and codes.
        return cc.Select(x => x.Name ?? x.ISOCode!).OrderBy(x => x).Distinct().ToArray();
    }

    public async Task<DictSync.Dictionary.Country.Country?> GetCountryByNameAsync(string name)
    {
        CountryDictDataStorage storage = new(connectionFabric);

        // Contains allows partial matches, so "land" can match several countries. Only the first
        // record the storage returns is used, and null comes back when nothing matches.
        DictSync.Dictionary.Country.Country[] cc = await storage.GetAllAsync(new FilterKeyValue
        {
            FieldKey = "Name",
            FieldValue = name,
            FilterAction = FilterAction.Contains
        });

        return cc.FirstOrDefault();
    }

    public async Task<DictSync.Dictionary.Country.Country?> GetCountryByCodeAsync(string code)
    {
        CountryDictDataStorage storage = new(connectionFabric);

        DictSync.Dictionary.Country.Country[] cc = await storage.GetAllAsync(new FilterKeyValue
        {
            FieldKey = "ISOCode",
            FieldValue = code,
            FilterAction = FilterAction.Contains
        });

        return cc.FirstOrDefault();
    }

    public async Task<string[]> GetCityNamesAsync()
    {
        PlaceDictDataStorage storage = new(connectionFabric);
        DictSync.Dictionary.Place.Place[] cities = await storage.GetAllAsync(new FilterKeyValue
        {
            FieldKey = "PlaceType",
            FieldValue = 'C',
            FilterAction = FilterAction.Equal
        });
        // The label falls back from Name to CityName, then to CityCode, then to IataCode, taking
        // the first that is not null.
        return cities.Select(x => x.Name ?? x.CityName ?? x.CityCode ?? x.IataCode!).OrderBy(x => x).Distinct().ToArray();
    }

    public async Task<DictSync.Dictionary.Place.Place?> GetCityByNameAsync(string name)
    {
        PlaceDictDataStorage storage = new(connectionFabric);
        DictSync.Dictionary.Place.Place[] cities = await storage.GetAllAsync(new FilterKeyValue
        {
            Filters =
            [
                new FilterKeyValue
                {
                    FieldKey = "Name",
                    FieldValue = name,
                    FilterAction = FilterAction.Contains
                },
                new FilterKeyValue
                {
                    FieldKey = "PlaceType",
                    FieldValue = 'C',
                    FilterAction = FilterAction.Equal
                }
            ]
        });

        // Unlike the country lookups, a city is returned only on an exact single hit. Zero matches
        // and an ambiguous partial name that matches two cities both give null.
        return cities.Length == 1 ? cities[0] : null;
    }

    public async Task<DictSync.Dictionary.Place.Place?> GetCityByCodeAsync(string iataCode)
    {
        PlaceDictDataStorage storage = new(connectionFabric);
        DictSync.Dictionary.Place.Place[] cities = await storage.GetAllAsync(new FilterKeyValue
        {
            Filters =
            [
                new FilterKeyValue
                {
                    FieldKey = "IataCode",
                    FieldValue = iataCode,
                    FilterAction = FilterAction.Contains
                },
                new FilterKeyValue
                {
                    FieldKey = "PlaceType",
                    FieldValue = 'C',
                    FilterAction = FilterAction.Equal
                }
            ]
        });

        return cities.Length == 1 ? cities[0] : null;
    }

    public async Task<((string Value, string Text)[] items, int totalCount)> SearchCitiesAsync(string searchText, int startIndex, int count)
    {
        if (string.IsNullOrEmpty(searchText))
            return ([], 0);

        // The tree reads as (IataCode contains text AND PlaceType = 'C') OR (CityName contains
        // text AND PlaceType = 'C'), so a code fragment and a name fragment both find cities.
        FilterKeyValue filter = new()
        {
            FilterLogic = FilterLogic.Or,
            Filters =
            [
                new()
                {
                    FilterLogic = FilterLogic.And,
                    Filters =
                    [
                        new()
                        {
                            FieldKey = "IataCode",
                            FieldValue = searchText ?? string.Empty,
                            FilterAction = FilterAction.Contains
                        },
                        new()
                        {
                            FieldKey = "PlaceType",
                            FieldValue = 'C',
                            FilterAction = FilterAction.Equal
                        }
                    ]
                },
                new()
                {
                    FilterLogic = FilterLogic.And,
                    Filters =
                    [
                        new()
                        {
                            FieldKey = "CityName",
                            FieldValue = searchText ?? string.Empty,
                            FilterAction = FilterAction.Contains
                        },
                        new()
                        {
                            FieldKey = "PlaceType",
                            FieldValue = 'C',
                            FilterAction = FilterAction.Equal
                        }
                    ]
                }
            ]
        };

        PlaceDictDataStorage storage = new(connectionFabric);

        // Fetches one page of count rows, starting at startIndex and ordered by IataCode. A null
        // result becomes an empty array.
        var cities = await storage.GetAllAsync(startIndex, count, "IataCode", true, filter) ?? [];
        // Value is the IATA code and Text joins the code, city and country. For example, code
        // "ABC" with CityName null and CountryName "Land" gives "ABC - , Land".
        var items = cities.Select(x => (x.IataCode, $"{x.IataCode} - {x.CityName ?? string.Empty}, {x.CountryName ?? string.Empty}")).ToArray();
        // The total uses the same filter without paging, so the caller can size its pager. It
        // costs a second query.
        int totalCount = await storage.GetCountAsync(filter);

        return (items, totalCount);
    }
}
