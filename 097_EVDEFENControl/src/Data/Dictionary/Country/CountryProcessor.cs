/*
 * Synchronises the Country dictionary with GuardApiDictionary through the shared processor base,
 * and adds a check of each country's capital against the Place dictionary. CheckAsync first clears
 * client values saved under this dictionary with an empty client name, then walks all stored
 * countries. Where the Place data gives one clear answer, it fills a missing capital code or name
 * and saves the country. Where it finds no match, several matches or a conflicting name, it saves
 * a ClientValue note with a comment. Progress events are raised at the start, about once per
 * second during the loop, and at the end, including on cancellation or failure.
 */
using System.Diagnostics;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.Country;

public class CountryProcessor : DictProcessorBase<EVDEFEN.DictSync.Dictionary.Country.Country>
{
    /// <summary>
    /// Kept here so CheckAsync can log errors; the base receives the same logger.
    /// </summary>
    private ILogger<CountryProcessor>? _logger;

    public CountryProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage, ILogger<CountryProcessor> logger)
        : base(serviceProvider, connectionFabric, storage, logger, "Country")
    {
        _logger = logger;
    }

    /// <summary>
    /// The storage is built from the base ConnectionFabric property; the parameter is not read.
    /// </summary>
    protected override IDictDataStorage<EVDEFEN.DictSync.Dictionary.Country.Country> GetDictDataStorage(IDbConnectionFabric dbConnectionFabric)
    {
        return new CountryDictDataStorage(ConnectionFabric);
    }

    public override async Task CheckAsync(CancellationToken ct = default)
    {
        // The start event reports 0 percent with no changes counted.
        RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "", DictProcessingTypeEnum.Check, percentComplete: 0, counter: 0,
            message: "Check global dictionary items"));

        // changes counts only notes for which SaveDictClientValueAsync returned true; fixes saved
        // through storage.SaveAsync are not counted.
        int changes = 0;
        int count = 0, totalCount = 0;
        try
        {
            // Uses the same empty client name that the notes below are saved with, before any new
            // note is written.
            await _storage.DeleteAllDictClientValuesAsync(DictName, "", false, ct);

            CountryDictDataStorage storage = new(ConnectionFabric);
            EVDEFEN.DictSync.Dictionary.Country.Country[] allCountries = await storage.GetAllAsync(ct);
            totalCount = allCountries.Length;

            PlaceDictDataStorage placeStorage = new(ConnectionFabric);

            // The stopwatch limits progress events to roughly one per second of loop time, no
            // matter how many countries there are.
            Stopwatch sw = Stopwatch.StartNew();
            foreach (EVDEFEN.DictSync.Dictionary.Country.Country country in allCountries)
            {
                count++;
                // For example, with 250 countries the event at count 100 reports 40 percent.
                if (sw.ElapsedMilliseconds > 1000)
                {
                    RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "", DictProcessingTypeEnum.Check,
                        percentComplete: getProgress(), counter: changes,
                        message: "Check global dictionary items"));
                    sw.Restart();
                }


                // First case: a capital name with no code. Exactly one matching city fills in the
                // code and saves the country, and that new code is then checked by the next block
                // in the same pass.
                if (string.IsNullOrEmpty(country.CapitalIataCode) && !string.IsNullOrEmpty(country.CapitalName))
                {
                    EVDEFEN.DictSync.Dictionary.Place.Place[] cities = await placeStorage.FindCitiesByNameAsync(country.CapitalName, ct);
                    if (cities.Length == 1)
                    {
                        country.CapitalIataCode = cities[0].IataCode;
                        await storage.SaveAsync(country, "Dictionary check", ct);
                    }
                    else if (cities.Length > 1)
                    {
                        // Several cities share the name, so a note on CapitalName asks for a
                        // manual choice and the country is left unchanged.
                        ClientValue clientValue = new()
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = country.Id,
                            PropertyName = nameof(country.CapitalName),
                            DbValue = "n",
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"Several cities with name '{country.CapitalName}'. Select correct capital IATA code."
                        };
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct))
                            changes++;
                    }
                    else
                    {
                        // No city has the name, so a note on CapitalName is saved and the country
                        // is left unchanged.
                        ClientValue clientValue = new()
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = country.Id,
                            PropertyName = nameof(country.CapitalName),
                            DbValue = "n",
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"No city with name '{country.CapitalName}' in the Place directory."
                        };
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct))
                            changes++;
                    }
                }

                // Second case: a code is present, whether stored or just filled in above. The
                // Place id is the code with "C" appended; for example, XYZ is looked up as XYZC.
                if (!string.IsNullOrEmpty(country.CapitalIataCode))
                {
                    DictSync.Dictionary.Place.Place? city = await placeStorage.GetAsync(country.CapitalIataCode + "C", ct);
                    // No Place record matches, so the note is attached to CapitalIataCode rather
                    // than CapitalName.
                    if (city == null)
                    {
                        ClientValue clientValue = new()
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = country.Id,
                            PropertyName = nameof(country.CapitalIataCode),
                            DbValue = "n",
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"No city with IATA code {country.CapitalIataCode} in the Place directory."
                        };
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct))
                            changes++;
                    }
                    else if (string.IsNullOrEmpty(country.CapitalName))
                    {
                        // The name was empty, so it is filled in from the Place record and the
                        // country is saved.
                        country.CapitalName = city.Name;
                        await storage.SaveAsync(country, "Dictionary check", ct);
                    }
                    else if (country.CapitalName != city.Name)
                    {
                        // The names differ, so the country is not changed; the note stores the
                        // Place name, in transport form, as its DbValue.
                        ClientValue clientValue = new()
                        {
                            DictName = DictName,
                            ClientName = "",
                            RecordId = country.Id,
                            PropertyName = nameof(country.CapitalName),
                            DbValue = DataConverter.ToTransportString(city.Name),
                            Changed = DateTime.UtcNow,
                            Author = "Dictionary check",
                            Comments = $"Place directory declares different name for {country.CapitalName}."
                        };
                        if (await _storage.SaveDictClientValueAsync(clientValue, ct))
                            changes++;
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
            // On cancellation, a final 100 percent event with the changes counted so far is still
            // raised, and then the exception is rethrown.
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "", DictProcessingTypeEnum.Check, percentComplete: 100, counter: changes,
                message: "Check global dictionary items cancelled"));
            throw;
        }
        catch (Exception e)
        {
            // Any other failure is logged and ends with a final failure event before it is
            // rethrown.
            _logger?.LogError(e, "CheckAsync");
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "", DictProcessingTypeEnum.Check, percentComplete: 100, counter: changes,
                message: "Check global dictionary items failed"));
            throw;
        }

        // Reached only if the loop finished without an exception.
        RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, null, "", DictProcessingTypeEnum.Check, percentComplete: 100, counter: changes,
            message: "Check global dictionary items completed"));


        // Reads count and totalCount as captured by the closure, and returns 100 for an empty set
        // so it never divides by zero. For example, count 3 of 12 gives 25.
        double getProgress()
        {
            return totalCount == 0 ? 100 : count * 100.0 / totalCount;
        }
    }

    protected override Task<DictSync.Dictionary.UpdateResult> OnUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, object[] items, bool isPartial, CancellationToken ct)
    {
        // OfType drops elements that are not Country items, nulls included, before the upload.
        return guardApiDictionary.UploadCountriesAsync(hostId, items.OfType<global::EVDEFEN.DictSync.Dictionary.Country.Country>().ToArray(), isPartial, ct);
    }

    protected override Task<DictSync.Dictionary.UpdateResult> OnSyncUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, GlobalChange[] globalChanges, CancellationToken ct)
    {
        return guardApiDictionary.UploadCountryChangesAsync(hostId, globalChanges, ct);
    }


    /// <summary>
    /// Forwards the optional id filter to the Country load call on GuardApiDictionary.
    /// </summary>
    protected override  Task<DictSync.Dictionary.Country.Country[]> OnGetDictAsync(GuardApiDictionary guardApiDictionary, string hostId, string[] downloadIds, CancellationToken ct)
    {
        return guardApiDictionary.LoadCountriesAsync(hostId, downloadIds, ct);
    }

    /// <summary>
    /// The from time and the id filter pass through unchanged to select which country changes come
    /// back.
    /// </summary>
    protected override  Task<LocalChange[]> OnGetDictChangesAsync(GuardApiDictionary guardApiDictionary, string hostId, DateTime from, string[] downloadIds, CancellationToken ct)
    {
        return guardApiDictionary.GetCountryChangesAsync(hostId, from, downloadIds, ct);
    }
}
