/*
 * Maps Country to the country table for the generic DictDataStorage base, keyed by the two-letter
 * iso2 column, which serves directly as the string id. It provides SQL and binders for get,
 * insert, update and delete, and reads rows back into Country. On reading, null columns become
 * null, false, 0 or DateTime.MinValue. It also translates sort property names to columns.
 * Continents are stored as two-letter codes, and GetContinentCode and GetContinent convert between
 * these and ContinentEnum when writing, when reading, and inside GetParamValue.
 */
using EVDEFEN.DictSync.DataAccess;
using System.Data.Common;
using System.Data;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.Country;

public class CountryDictDataStorage : DictDataStorage<Country>
{
    public CountryDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    public override string TableName => "country";

    protected override string GetSql => 
@"select * from country
where iso2=@iso2;";

    /// <summary>
    /// The id is the iso2 code itself, with no parsing.
    /// </summary>
    protected override void ApplyGetParameters(DbCommand cmd, string id)
    {
        cmd.Parameter("@iso2", id);
    }

    /// <summary>
    /// Quotes each id and doubles its single quotes; a null id becomes an empty literal ''.
    /// Example: ["DE","FR"] gives "select * from country where iso2 in ('DE','FR');".
    /// </summary>
    protected override string GetByIdsSql(string[] ids)
    {
        var idsStr = string.Join(",", ids.Select(id => "'" + id?.Replace("'", "''") + "'"));
        return $"select * from country where iso2 in ({idsStr});";
    }

    /// <summary>
    /// Every column except iso2 is overwritten, so iso2 acts only as the row selector.
    /// </summary>
    protected override string UpdateSql => 
@"update country
set iso3=@iso3, isonumeric=@isonumeric, name=@name, capital=@capital, continent=@continent, currencycode=@currencycode,
currencyname=@currencyname, phoneprefix=@phoneprefix, postalcoderegex=@postalcoderegex, languages=@languages,
neighbours=@neighbours, lastsave=@lastsave, secureflight=@secureflight, apis=@apis, capitaliatacode=@capitaliatacode,
iataarea=@iataarea, iataregion=@iataregion, noinsabre=@noinsabre
where iso2=@iso2;";
    protected override void ApplyUpdateParameters(DbCommand cmd, Country item)
    {
        ApplyAllParameters(cmd, item);
    }

    /// <summary>
    /// Shared by insert and update. The continent is bound as its two-letter code, and Unknown or
    /// null is bound as an empty string.
    /// </summary>
    private void ApplyAllParameters(DbCommand cmd, Country item)
    {
        cmd
            .Parameter("@iso2",item.ISOCode)
            .Parameter("@iso3",item.ISO3Code)
            .Parameter("@isonumeric",item.ISONumeric)
            .Parameter("@name", item.Name)
            .Parameter("@capital", item.CapitalName)
            .Parameter("@continent",GetContinentCode(item.Continent))
            .Parameter("@currencycode",item.CurrencyCode)
            .Parameter("@currencyname",item.CurrencyName)
            .Parameter("@phoneprefix", item.PhoneNumberPrefix)
            .Parameter("@postalcoderegex", item.PostalCodeRegex)
            .Parameter("@languages",item.Languages)
            .Parameter("@neighbours", item.NeighboursISOCodes)
            .Parameter("@lastsave", item.LastChange)
            .Parameter("@secureflight", item.RequireSecuredFlightInfo)
            .Parameter("@apis", item.RequireApisInfo)
            .Parameter("@capitaliatacode",item.CapitalIataCode)
            .Parameter("@iataarea",item.IataArea)
            .Parameter("@iataregion", item.IataRegion)
            .Parameter("@noinsabre",item.NoInSabre);
    }

    protected override string InsertSql =>
@"insert into country (iso2, iso3, isonumeric, name, capital, continent, currencycode, currencyname, phoneprefix,
postalcoderegex, languages, neighbours, lastsave, secureflight, apis, capitaliatacode, iataarea,
iataregion, noinsabre)
values (@iso2, @iso3, @isonumeric, @name, @capital, @continent, @currencycode, @currencyname, @phoneprefix,
@postalcoderegex, @languages, @neighbours, @lastsave, @secureflight, @apis, @capitaliatacode, @iataarea,
@iataregion, @noinsabre);";

    protected override void ApplyInsertParameters(DbCommand cmd, Country item)
    {
        ApplyAllParameters(cmd, item);
    }

    protected override string DeleteSql => "delete from country where iso2=@iso2;";
    protected override void ApplyDeleteParameters(DbCommand cmd, string id)
    {
        cmd.Parameter("@iso2", id);
    }

    public override string DefaultOrderFields => "iso2";

    /// <summary>
    /// Returns bare iso2 values, which match the ids expected by Get and Delete.
    /// </summary>
    protected override string GetIdsSql => "select iso2 from country;";
    protected override string GetId(DbDataReader reader) => reader.GetString("iso2");

    /// <summary>
    /// iso2 goes through the constructor and isonumeric is read without a null check. Null flag
    /// columns become false, a null iataarea becomes 0, and a null lastsave becomes
    /// DateTime.MinValue. A continent code outside the seven known codes becomes
    /// ContinentEnum.Unknown.
    /// </summary>
    protected override Country FillObject(DbDataReader reader)
    {
        var cnt = new Country(reader.GetString("iso2"))
        {
            ISO3Code = reader.IsDBNull("iso3") ? null : reader.GetString("iso3"),
            ISONumeric = reader.GetInt32("isonumeric"),
            Name = reader.IsDBNull("name") ? null : reader.GetString("name"),
            CapitalName = reader.IsDBNull("capital")? null : reader.GetString("capital"),
            CapitalIataCode = reader.IsDBNull("capitaliatacode") ? null : reader.GetString("capitaliatacode"),
            Continent = GetContinent(reader.IsDBNull("continent") ? null : reader.GetString("continent")),
            CurrencyCode = reader.IsDBNull("currencycode") ? null : reader.GetString("currencycode"),
            CurrencyName = reader.IsDBNull("currencyname")? null : reader.GetString("currencyname"),
            PhoneNumberPrefix = reader.IsDBNull("phoneprefix") ? null : reader.GetString("phoneprefix"),
            PostalCodeRegex = reader.IsDBNull("postalcoderegex") ? null : reader.GetString("postalcoderegex"),
            Languages = reader.IsDBNull("languages") ? null : reader.GetString("languages"),
            NeighboursISOCodes = reader.IsDBNull("neighbours") ? null : reader.GetString("neighbours"),
            RequireSecuredFlightInfo = !reader.IsDBNull("secureflight") && reader.GetBoolean("secureflight"),
            RequireApisInfo = !reader.IsDBNull("apis") && reader.GetBoolean("apis"),
            IataArea = reader.IsDBNull("iataarea") ? 0 : reader.GetInt32("iataarea"),
            IataRegion = reader.IsDBNull("iataregion") ? null:reader.GetString("iataregion"),
            NoInSabre = !reader.IsDBNull("noinsabre") && reader.GetBoolean("noinsabre"),
            LastChange = reader.IsDBNull("lastsave")?DateTime.MinValue : reader.GetDateTime("lastsave")
        };
        return cnt;
    }

    /// <summary>
    /// Maps a property name used for sorting to its column. A ".value" suffix is cut off first, so
    /// "LastChange.Value" becomes "lastsave"; null falls back to iso2, other column names pass
    /// through lowercased, and any other name throws.
    /// </summary>
    protected override string PropNameToFieldName(string sortName)
    {
        var name = sortName?.ToLowerInvariant();
        if (name?.EndsWith(".value") ?? false)
            name = name[..^6];
        return name switch
        {
            null => "iso2",
            "isocode" => "iso2",
            "iso3code" => "iso3",
            "capitalname" => "capital",
            "phonenumberprefix" => "phoneprefix",
            "neighboursisocodes" => "neighbours",
            "requiresecuredflightinfo" => "secureflight",
            "requireapisinfo" => "apis",
            "lastchange" => "lastsave",
            "iso2" or "iso3" or "isonumeric" or "name" or "capital" or "capitaliatacode" or "continent" or "currencycode"
                or "currencyname" or "phoneprefix" or "postalcoderegex" or "languages" or "neighbours" or "secureflight"
                or "apis" or "iataarea" or "iataregion" or "noinsabre" or "lastsave" => name,
            _ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
        };
    }

    /// <summary>
    /// Any parameter whose name starts with "Continent" has its value's text parsed as a
    /// ContinentEnum name and stored as the code, so "Europe" becomes "EU". Enum.Parse throws for
    /// text that is not a member name. Every other parameter goes to the base implementation.
    /// </summary>
    protected override object GetParamValue(string paramName, object value)
    {
        if (paramName.StartsWith("Continent"))
            return GetContinentCode(Enum.Parse<ContinentEnum>(value.ToString()));
        return base.GetParamValue(paramName, value);
    }        
    
    /// <summary>
    /// Unknown and null both map to the empty string, which GetContinent turns back into Unknown.
    /// </summary>
    public static string GetContinentCode(ContinentEnum? continent)
    {
        return continent switch
        {
            ContinentEnum.Africa => "AF",
            ContinentEnum.Asia => "AS",
            ContinentEnum.Europe => "EU",
            ContinentEnum.NorthAmerica => "NA",
            ContinentEnum.Oceania => "OC",
            ContinentEnum.SouthAmerica => "SA",
            ContinentEnum.Antarctica => "AN",
            _ => string.Empty
        };
    }

    /// <summary>
    /// Matching is case-sensitive, so "eu", null or an empty string all give Unknown.
    /// </summary>
    public static ContinentEnum GetContinent(string? code)
    {
        return code switch
        {
            "AF" => ContinentEnum.Africa,
            "AS" => ContinentEnum.Asia,
            "EU" => ContinentEnum.Europe,
            "NA" => ContinentEnum.NorthAmerica,
            "OC" => ContinentEnum.Oceania,
            "SA" => ContinentEnum.SouthAmerica,
            "AN" => ContinentEnum.Antarctica,
            _ => ContinentEnum.Unknown
        };
    }
}
