/*
 * Connects the place dictionary to the remote GuardApiDictionary API and checks stored places
 * against the country and city references. The upload, change-upload, download and change-query
 * overrides each forward straight to the matching GuardApiDictionary call, and GetDictDataStorage
 * builds a PlaceDictDataStorage. CheckAsync walks every stored place once. For each place it
 * either corrects a name in the place record itself, or saves a ClientValue that flags a missing
 * reference or proposes the reference value. Progress, cancellation, failure and completion are
 * each reported through RaiseDictSyncProcessing.
 */
using EVDEFEN.DictSync.Dictionary;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.Place;

/// <inheritdoc />
public class PlaceProcessor : DictProcessorBase<DictSync.Dictionary.Place.Place>
{
    /// <summary>
    /// Stored here for the error log in CheckAsync; the same logger is also handed to the base
    /// constructor.
    /// </summary>
    private readonly ILogger<PlaceProcessor> _logger;

    public PlaceProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage, ILogger<PlaceProcessor> logger)
        : base(serviceProvider, connectionFabric, storage, logger, "Place")
    {
        _logger = logger;
    }

    protected override Task<DictSync.Dictionary.UpdateResult> OnUploadAsync(GuardApiDictionary guardApiDictionary,
        string hostId, object[] items, bool isPartial, CancellationToken ct)
    {
        // OfType drops any element that is not a Place instead of throwing, so a mixed array
        // uploads only its Place items.
        return guardApiDictionary.UploadPlacesAsync(hostId, items.OfType<DictSync.Dictionary.Place.Place>().ToArray(),
            isPartial, ct);
    }

    protected override Task<DictSync.Dictionary.UpdateResult> OnSyncUploadAsync(GuardApiDictionary guardApiDictionary,
        string hostId, GlobalChange[] globalChanges, CancellationToken ct)
    {
        return guardApiDictionary.UploadPlacesChangesAsync(hostId, globalChanges, ct);
    }

    protected override Task<DictSync.Dictionary.Place.Place[]> OnGetDictAsync(GuardApiDictionary guardApiDictionary,
        string hostId, string[] downloadIds, CancellationToken ct)
    {
        return guardApiDictionary.LoadPlacesAsync(hostId, downloadIds, ct);
    }

    protected override Task<LocalChange[]> OnGetDictChangesAsync(GuardApiDictionary guardApiDictionary, string hostId,
        DateTime from, string[] downloadIds, CancellationToken ct)
    {
        return guardApiDictionary.GetPlaceChangesAsync(hostId, from, downloadIds, ct);
    }

    protected override IDictDataStorage<DictSync.Dictionary.Place.Place> GetDictDataStorage(IDbConnectionFabric dbConnectionFabric)
    {
        return new PlaceDictDataStorage(ConnectionFabric);
    }

    /// <summary>
    /// The changes count grows only when a ClientValue save returns true, so country and city names
    /// corrected directly through storage.SaveAsync are not counted.
    /// </summary>
    public override async Task CheckAsync(CancellationToken ct = default)
    {
        this.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "",
            DictProcessingTypeEnum.Check, 0, 0, "Check global dictionary items"));

        var changes = 0;
        var count = 0;
        var totalCount = 0;
        // Percentage of places visited so far, with an empty dictionary counted as finished. For
        // example, 250 of 1000 places gives 250 * 100 / 1000 = 25.
        double Percent(ref int a)
        {
            if (totalCount == 0) return 100;
            return a * 100d / totalCount;
        }

        try
        {
            // Called with the empty client name before the loop saves any ClientValue, and every
            // ClientValue saved below also uses ClientName "".
            await _storage.DeleteAllDictClientValuesAsync(DictName, "", false, ct);
            var storage = new PlaceDictDataStorage(ConnectionFabric);
            // The whole dictionary is loaded once, and the city lookups below search this array
            // rather than querying storage again.
            var allPlaces = await storage.GetAllAsync(ct);
            totalCount = allPlaces.Length;

            var countryStorage = new CountryDictDataStorage(ConnectionFabric);
            var sw = Stopwatch.StartNew();
            foreach (var place in allPlaces)
            {
                // Incremented before the progress check, so the reported percentage includes the
                // current place.
                count++;
                // Throttles progress events: one is raised only after more than a second has
                // passed since the stopwatch last started, and then the stopwatch restarts.
                if (sw.ElapsedMilliseconds > 1000)
                {
                    this.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "",
                        DictProcessingTypeEnum.Check, Percent(ref count), changes, "Check global dictionary items"));
                    sw.Restart();
                }
                
                // An empty country code is not checked at all. A code with no matching country is
                // flagged with DbValue "n" and the place is left unchanged.
                if (!string.IsNullOrEmpty(place.CountryCode))
                {
                    var country = await countryStorage.GetAsync(place.CountryCode, ct);
                    if (country == null)
                    {
                        var clientValue = new ClientValue
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = place.Id,
                            PropertyName = nameof(CenterPlace.CountryCode),
                            DbValue = "n",
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"No country found with code: {place.CountryCode}"
                        };
                        // Only a successful save counts toward changes.
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct)) changes++;
                    }
                    else if (country.Name != place.CountryName)
                    {
                        // When the reference name differs, the place's CountryName is overwritten
                        // in the record itself. The single exception is the pair code "XU" with
                        // name "Russia", which is kept as stored.
                        if (place.CountryCode != "XU"
                            || place.CountryName != "Russia")
                        {
                            place.CountryName = country.Name;
                            await storage.SaveAsync(place, "Dictionary check", ct);
                        }
                    }
                }

                // Whitespace-only city codes are skipped here, while the country check above skips
                // only null or empty codes.
                if (!string.IsNullOrWhiteSpace(place.CityCode))
                {
                    // The code "---" resolves to Place.Unknown without a search. Any other code
                    // must match a place of type 'C' with the same IataCode, and the first such
                    // match is used.
                    var city = place.CityCode == "---"
                        ? DictSync.Dictionary.Place.Place.Unknown
                        : allPlaces.FirstOrDefault(x => x.PlaceType == 'C' && x.IataCode == place.CityCode);
                    // No matching city: CityCode is flagged with DbValue "n" and the place is not
                    // changed.
                    if (city == null)
                    {
                        var clientValue = new ClientValue
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = place.Id,
                            PropertyName = nameof(CenterPlace.CityCode),
                            DbValue = "n",
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"No City found with code: {place.CityCode}"
                        };
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct)) changes++;
                    }
                    else
                    {
                        if (city.Name != place.CityName)
                        {
                            // A city that names itself is corrected directly. For example,
                            // IataCode "LON", type 'C' and CityCode "LON" gets its CityName
                            // replaced by its own Name and saved. Every other place gets a
                            // suggested CityName instead.
                            if (place.PlaceType == 'C' && place.IataCode == place.CityCode)
                            {
                                place.CityName = place.Name;
                                await storage.SaveAsync(place, "Dictionary check", ct);
                            }
                            else
                            {
                                // DbValue carries the reference city name in transport string
                                // form, so this record holds the value to adopt rather than the
                                // "n" flag.
                                var clientValue = new ClientValue
                                {
                                    DictName = DictName,
                                    ClientName = "",
                                    RecordId = place.Id,
                                    PropertyName = nameof(CenterPlace.CityName),
                                    DbValue = DataConverter.ToTransportString(city.Name),
                                    Changed = DateTime.UtcNow,
                                    Author = "Dictionary check",
                                    Comments = "The city name differs from the reference."
                                };
                                if (await _storage.SaveDictClientValueAsync(clientValue, ct)) changes++;
                            }
                        }

                        // A blank city time zone produces no record. Otherwise any difference,
                        // including a blank place time zone, records the city's TimezoneId as the
                        // proposed value.
                        if (!string.IsNullOrWhiteSpace(city.TimezoneId)
                            && city.TimezoneId != place.TimezoneId)
                        {
                            var clientValue = new ClientValue
                            {
                                DictName = DictName,
                                ClientName = "",
                                RecordId = place.Id,
                                PropertyName = nameof(CenterPlace.TimezoneId),
                                DbValue = DataConverter.ToTransportString(city.TimezoneId),
                                Changed = DateTime.UtcNow,
                                Author = "Dictionary check",
                                Comments = "The place time zone differs from the city time zone."
                            };
                            if (await _storage.SaveDictClientValueAsync(clientValue, ct)) changes++;
                        }
                    }
                }

            }
        }
        catch (OperationCanceledException)
        {
            this.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "",
                DictProcessingTypeEnum.Check, 100, changes, "Check global dictionary items cancelled"));
            // Cancellation is reported and rethrown; any other failure is logged, reported as
            // failed and rethrown, so the completion event below is not raised.
            throw;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "CheckAsync");
            this.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "",
                DictProcessingTypeEnum.Check, 100, changes, "Check global dictionary items failed"));
            throw;
        }
        
        // Reached only when the loop finishes. Here changes is the number of ClientValue records
        // whose save returned true.
        this.RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "",
            DictProcessingTypeEnum.Check, 100, changes, "Check global dictionary items completed"));
    }
}
