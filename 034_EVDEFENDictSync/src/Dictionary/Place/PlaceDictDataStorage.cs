/*
 * Maps Place objects to the place table, turning the single string id (IATA code followed by one
 * place-type character) into the two key columns iatacode and placetype for get and delete, and
 * joining them back into one id when ids are read. The base storage class takes the SQL text from
 * the overridden properties and calls the Apply*Parameters hooks to bind values; insert and update
 * share one parameter helper, and FillObject turns a reader row back into a Place. FillObject is
 * also used by FindCitiesByNameAsync, so every read path builds Place objects the same way.
 * PropNameToFieldName turns sort property names into column names through a fixed list.
 */
using System.Data;
using System.Data.Common;
using System.Linq;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.Place;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.Place;

/// <inheritdoc />
public class PlaceDictDataStorage : DictDataStorage<Place>
{
    /// <inheritdoc />
    public PlaceDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    /// <inheritdoc />
    public override string TableName => "place";

    /// <inheritdoc />
    protected override string GetSql => @"select * from place 
where iatacode = @iatacode and placetype = @placetype";
    
    /// <inheritdoc />
    protected override void ApplyGetParameters(DbCommand cmd, string id)
    {
        // The last character of the id is the place type and everything before it is the IATA
        // code, the same split as the Place(string id) constructor: "MOWC" gives "MOW" and 'C'. An
        // empty id makes the range expression throw.
        string iataCode = id[..^1];
        char placeType = id[^1];
        cmd.Parameter("@iatacode", iataCode)
            .Parameter("@placetype", placeType);
    }
    
    /// <inheritdoc />
    protected override string UpdateSql => @"update place
set name = @name, countrycode = @countrycode, countryname = @countryname,
citycode = @citycode, cityname = @cityname,
latitude = @latitude, longitude = @longitude, altitude = @altitude,
timezoneid = @timezoneid, datasource = @datasource, tzsource = @tzsource,
lastchange = @lastchange, lastauthor = @lastauthor, confidence = @confidence,
lastsave = @lastsave, cultureid = @cultureid, associated = @associated
where iatacode = @iatacode and placetype = @placetype";

    /// <inheritdoc />
    protected override void ApplyUpdateParameters(DbCommand cmd, Place item)
    {
        // Update binds the full parameter set, including iatacode and placetype, which UpdateSql
        // uses only in its WHERE clause to find the row.
        ApplyAllParameters(cmd, item);
    }

    /// <summary>
    /// Binds all 19 named parameters used by InsertSql and UpdateSql; a new column has to be added
    /// to both SQL texts, to this helper and to FillObject.
    /// </summary>
    private void ApplyAllParameters(DbCommand cmd, Place item)
    {
        // ConfidenceLevel is bound as its integer value, matching the GetInt32 cast back to
        // DataConfidenceEnum in FillObject.
        cmd.Parameter("@iatacode", item.IataCode)
            .Parameter("@placetype", item.PlaceType)
            .Parameter("@name", item.Name)
            .Parameter("@countrycode", item.CountryCode)
            .Parameter("@countryname", item.CountryName)
            .Parameter("@citycode", item.CityCode)
            .Parameter("@cityname", item.CityName)
            .Parameter("@latitude", item.Latitude)
            .Parameter("@longitude", item.Longitude)
            .Parameter("@altitude", item.Altitude)
            .Parameter("@timezoneid", item.TimezoneId)
            .Parameter("@datasource", item.DataSource)
            .Parameter("@tzsource", item.TimezoneSource)
            .Parameter("@lastchange", item.LastChange)
            .Parameter("@lastauthor", item.LastAuthor)
            .Parameter("@confidence", (int)item.ConfidenceLevel)
            .Parameter("@lastsave", item.LastSave)
            .Parameter("@cultureid", item.CultureId)
            .Parameter("@associated", item.Associated);
    }

    /// <inheritdoc />
    protected override string InsertSql => @"insert into place
(iatacode, placetype, name, countrycode, citycode, latitude, longitude, altitude, timezoneid,
datasource, tzsource, lastchange, lastauthor, confidence, countryname, cityname, lastsave, cultureid,
associated)
values(@iatacode, @placetype, @name, @countrycode, @citycode, @latitude, @longitude, @altitude, @timezoneid,
@datasource, @tzsource, @lastchange, @lastauthor, @confidence, @countryname, @cityname, @lastsave, @cultureid,
@associated)";

    /// <inheritdoc />
    protected override void ApplyInsertParameters(DbCommand cmd, Place item)
    {
        // Insert uses the same helper as update, so both statements always receive the same values
        // for the same Place.
        ApplyAllParameters(cmd, item);
    }

    /// <inheritdoc />
    protected override string DeleteSql => @"delete from place where iatacode=@iatacode and placetype=@placetype";
    
    /// <inheritdoc />
    protected override void ApplyDeleteParameters(DbCommand cmd, string id)
    {
        // Same id split as ApplyGetParameters: the last character goes to placetype and the rest
        // goes to iatacode.
        string iataCode = id[..^1];
        char placeType = id[^1];
        cmd.Parameter("@iatacode", iataCode)
            .Parameter("@placetype", placeType);
    }
    
    /// <inheritdoc />
    public override string DefaultOrderFields => "iatacode";

    /// <inheritdoc />
    protected override string GetIdsSql => "select iatacode, placetype from place;";
    
    /// <inheritdoc />
    protected override string GetId(DbDataReader reader) => reader.GetString("iatacode") + reader.GetString("placetype");

    /// <inheritdoc />
    protected override string GetByIdsSql(string[] ids) => 
        $"select * from place where {string.Join(" or ", ids.Select(id => 
            $"(iatacode='{id[..^1].Replace("'", "''")}' and placetype='{id[^1..].Replace("'", "''")}')"))};";
    
    /// <inheritdoc />
    protected override Place FillObject(DbDataReader reader)
    {
        // placetype is read as a string and only its first character is kept. Latitude, longitude,
        // altitude and lastchange are read without an IsDBNull check, so those columns are
        // expected to hold values; every other nullable column becomes null.
        var place = new Place(reader.GetString("iatacode"), reader.GetString("placetype")[0])
        {
            Name = reader.IsDBNull("name") ? null : reader.GetString("name"),
            CountryCode = reader.IsDBNull("countrycode") ? null : reader.GetString("countrycode"),
            CityCode = reader.IsDBNull("citycode") ? null : reader.GetString("citycode"),
            Latitude = reader.GetDouble("latitude"),
            Longitude = reader.GetDouble("longitude"),
            Altitude = reader.GetInt32("altitude"),
            TimezoneId = reader.IsDBNull("timezoneid") ? null : reader.GetString("timezoneid"),
            DataSource = reader.IsDBNull("datasource") ? null : reader.GetString("datasource"),
            TimezoneSource = reader.IsDBNull("tzsource") ? null : reader.GetString("tzsource"),
            LastChange = reader.GetDateTime("lastchange"),
            LastAuthor = reader.IsDBNull("lastauthor") ? null : reader.GetString("lastauthor"),
            ConfidenceLevel = (DataConfidenceEnum)reader.GetInt32("confidence"),
            CountryName = reader.IsDBNull("countryname") ? null : reader.GetString("countryname"),
            CityName = reader.IsDBNull("cityname") ? null : reader.GetString("cityname"),
            LastSave = reader.IsDBNull("lastsave") ? null : reader.GetDateTime("lastsave"),
            CultureId = reader.IsDBNull("cultureid") ? null : reader.GetString("cultureid"),
            Associated = reader.IsDBNull("associated") ? null : reader.GetString("associated"
                )
        };
        return place;
    }
    
    /// <inheritdoc />
    protected override string PropNameToFieldName(string sortName)
    {
        // A null sortName stays null here and falls through to the default column "iatacode" in
        // the switch below.
        var lower = sortName?.ToLowerInvariant();
        // Strips a trailing ".value" of six characters, so a sort name such as "LastSave.Value"
        // becomes "lastsave".
        if (lower?.EndsWith(".value") == true)
        {
            lower = lower[..^6];
        }
        // Two property names are renamed to their column names ("timezonesource" to "tzsource",
        // "confidencelevel" to "confidence"). The listed names pass through unchanged, so the
        // result is always one of these fixed names, and any other name throws ArgumentException.
        return lower switch
        {
            "timezonesource" => "tzsource",
            "confidencelevel" => "confidence",
            null or "iatacode" or "placetype" or "name" or "countrycode" or "countryname" or "latitude" or "longitude"
                or "altitude" or "timezoneid" or "citycode" or "cultureid" or "cityname" or "associated" or "datasource"
                or "tzsource" or "lastchange" or "lastauthor" or "confidence" or "lastsave" or "editorname" or "created"
                or "creatorname" => lower ?? "iatacode",
            _ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
        };
    }

    /// <summary>
    /// Searches for cities by name (case-insensitive) and returns all matching city records.
    /// Useful for cities that have multiple entries with different IATA codes but same name.
    /// </summary>
    /// <param name="cityName">City name to search for (case-insensitive)</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Array of matching city places</returns>
    public async Task<Place[]> FindCitiesByNameAsync(string cityName, CancellationToken ct)
    {
        // A null or empty name returns an empty array without opening a connection.
        if (string.IsNullOrEmpty(cityName))
            return Array.Empty<Place>();
        
        await using var conn = CreateConnection();
        await conn.OpenAsync(ct);
        // Only city rows (placetype 'C') are searched, and ilike compares without regard to case.
        // With no wildcards in cityName this matches the whole name, but a '%' or '_' in the input
        // acts as a LIKE wildcard.
        await using var cmd = conn.Command("select * from place where placetype='C' and name ilike @name")
            .Parameter("@name", cityName);
        await using var reader = await cmd.ExecuteReaderAsync(ct);
        
        var results = new List<Place>();
        while (await reader.ReadAsync(ct))
        {
            // Each row goes through FillObject, so matching cities are mapped exactly as in the
            // other read paths.
            results.Add(FillObject(reader));
        }
        
        // Returns an empty array when no city matches.
        return results.ToArray();
    }
}
