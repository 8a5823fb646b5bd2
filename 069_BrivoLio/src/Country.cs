using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

using Serilog;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio;

/// <summary>
/// Countries
/// </summary>
[DataContract]
[DbBackendTable("Country")]
public class Country: PersistentObject, IGeoObject
{
    /// <summary>
    /// Create instance
    /// </summary>
    public Country()
        : this(false)
    {
    }

    /// <summary>
    /// List of on what languages speaks in the country
    /// </summary>
    /// <remarks>
    /// 	Languages indicated as intended to work in multicultural environment
    /// </remarks>
    public List<string> Languages { get; set; } = new();

    /// <summary>
    /// List of ISO2 codes of neighboring countries
    /// </summary>
    public List<string> NeighboursISOCodes { get; set; } = new();

    /// <summary>
    /// Create instance
    /// </summary>
    public Country(bool editMode)
        : base(editMode)
    {
        // ISOCode also serves as Id, so it must not be null.
        ISOCode = string.Empty;
        Continent = ContinentEnum.Unknown;
    }

    /// <inheritdoc cref="PersistentObject"/>
    public override string Id
    {
        // Id is the ISO2 code. Setting null stores an empty string.
        get => ISOCode;
        [param: AllowNull]
        protected set => ISOCode = value ?? string.Empty;
    }

    /// <summary>
    /// Type indicator
    /// </summary>
    [JsonPropertyName("TypeName")]
    [Newtonsoft.Json.JsonProperty(PropertyName = "TypeName")]
    public string GeoTypeName
    {
        // A constant written as "TypeName" by both JSON serializers, so readers can tell the geo
        // object type.
        get => "Country";
    }
    /// <inheritdoc/>
    public override List<BackendParameter> GetSelectParameters(string? tableName)
    {
        // The row is selected by its ISO2 key alone.
        var result = new List<BackendParameter>
        {
            new ("ISO2", ISOCode, BackendParameterCompareEnum.EQ)
        };
        return result;
    }

    /// <inheritdoc/>
    public override bool IsSteady => true;

    /// <summary>
    /// 2-letter ISO-3166 country code
    /// </summary>
    [DataMember]
    [DbBackendColumn("ISO2", MaxLength = 2, FixedLength = true,
        Order = 0, IsKey = true)]
    public string ISOCode { get; set; }

    /// <summary>
    /// 3-letter ISO-3166 country code
    /// </summary>
    [DbIndex("iso3", 0, false, false)]
	[DbBackendColumn("ISO3", MaxLength = 3, FixedLength = true, Order = 5)]
	public string ISO3Code { get; set; }

	/// <summary>
	/// ISO numeric country code (no leading zeros)
	/// </summary>
	[DbBackendColumn("ISONumeric", Order = 6)]
	public int ISONumeric { get; set; }

	/// <summary>
	/// Country name
	/// </summary>
	[DataMember]
	[DbBackendColumn("Name", IsCaseSensitive = false, MaxLength = 50, Order = 7)]
    public string? Name { get; set; }

	/// <summary>
	/// Name of capital city
	/// </summary>
	[DataMember]
	[DbBackendColumn("Capital", IsCaseSensitive = false, MaxLength = 50, Order = 8)]
    public string? CapitalName { get; set; }

	/// <summary>
	/// Iata code of capital city
	/// </summary>
	[DataMember]
	[DbBackendColumn("CapitalIataCode", FixedLength = true, MaxLength = 3, Order = 8)]
	public string? CapitalIataCode { get; set; }

	/// <summary>
	/// Continent code
	/// </summary>
	[DbBackendColumn("Continent", MaxLength = 2, FixedLength = true, Order = 9)]
    public string? ContinentCode
    {
        get
        {
            var code = ContinentEnumHelper.GetContinentCode(this.Continent);
            
            // Unknown reads as "--", so the fixed two-character column always gets a value.
            return code.IsEmpty() ? "--" : code;
        }
        set
        {
            // The value is reset first. Anything not two characters long or not recognised leaves
            // Unknown, so a stored "--" reads back as Unknown. Lower case is accepted.
            this.Continent = ContinentEnum.Unknown;
            if (!string.IsNullOrWhiteSpace(value) && value.Length == 2)
            {
                value = value.ToUpperInvariant();
                this.Continent = ContinentEnumHelper.GetContinent(value);
            }
        }
    }

    /// <summary>
    /// Continent
    /// </summary>
    [DataMember]
    public ContinentEnum Continent { get; set; }

	/// <summary>
	/// 3-Letter Alpha ISO currency code
	/// </summary>
	[DataMember]
	[DbBackendColumn("CurrencyCode", IsCaseSensitive = false, MaxLength = 3, FixedLength = true, Order = 10)]
	public string CurrencyCode { get; set; }

	/// <summary>
	/// Currency full name
	/// </summary>
	[DataMember]
	[DbBackendColumn("CurrencyName", IsCaseSensitive = false, MaxLength = 25, Order = 11)]
	public string CurrencyName { get; set; }

    /// <summary>
    /// Prefix of phone numbers
    /// </summary>
    [DbBackendColumn("PhonePrefix", Order = 20)]
    public string PhoneNumberPrefix { get; set; }

    /// <summary>
    /// Regular expression for postal code
    /// </summary>
    [DbBackendColumn("PostalCodeRegex", Order = 21)]
    public string PostalCodeRegex { get; set; }

    /// <summary>
    /// Comma separated list of languages
    /// </summary>
    [DataMember]
    [DbBackendColumn("Languages", MaxLength=150, Order = 22)]
    public string? LanguageCodes
    {
        get
        {
            // An empty list is stored as null, not as an empty string.
            if (Languages.Count != 0)
                return string.Join(",", Languages);

            return null;
        }
        set
        {
            // Each set makes a new list, so a list taken earlier is not changed. Empty entries are
            // dropped; duplicates are kept.
            Languages = new List<string>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                var values = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries);
                foreach (var langCode in values)
                {
                    Languages.Add(langCode);
                }
            }
        }
    }

    /// <summary>
    /// Comma separated list of ISOCodes of neighboring countries
    /// </summary>
    [DbBackendColumn("Neighbours", MaxLength=50, Order = 25)]
    public string? NeighboursCodes
    {
        get
        {
            if (NeighboursISOCodes.Count != 0)
                return string.Join(",", NeighboursISOCodes);

            return null;
        }
        set
        {
            // Same rules as LanguageCodes: a new list each time, empty entries dropped, null when
            // empty.
            NeighboursISOCodes = new List<string>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                var values = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries);
                foreach (var countryCode in values)
                {
                    NeighboursISOCodes.Add(countryCode);
                }
            }
        }
    }

    /// <summary>
    /// Is enhanced inspection mode
    /// </summary>
    [DataMember]
    [DbBackendColumn("SecureFlight", Order = 30, Default = false)]
    public bool RequireSecuredFlightInfo {
        get;
        set;
    }

	/// <summary>
	/// Is enhanced inspection mode
	/// </summary>
	[DataMember]
	[DbBackendColumn("Apis", Order = 31, Default = false)]
	public bool RequireApisInfo
	{
		get;
		set;
	}

	/// <summary>
	/// Area from IATA point of view. 
	/// </summary>
	/// <remarks>
	/// IATA-Area: 1=North America, 2=South America, 3=Europe/Central Asia/Africa 4=South East Asia 5=Travel Tariff Conference, 6=Iata Europe & DCS
	/// </remarks>
	[DataMember]
	[DbBackendColumn("IataArea", Order = 40, Default = 0)]
    public int IataArea { get; set; }

    /// <summary>
    /// Region from IATA point of view
    /// </summary>
    [DataMember]
	[DbBackendColumn("IataRegion", MaxLength = 3, Order = 41)]
    public string? IataRegion { get; set; }

	/// <summary>
	/// Sabre might be not allow to use country via Sabre API
	/// </summary>
	/// <remarks>
	///	This flag used by Sabre client library. If value is True Sabre client library could raise exception
	///	when use such countries in Sabre API calls
	/// </remarks>
	[DataMember]
	[DbBackendColumn("NoInSabre", IsNullable = true, Order = 42)]
	public bool? NoInSabre { get; set; }

    /// <summary>
    /// Search country by Country.Name
    /// </summary>
    /// <remarks>
    /// Name indexes in DB to be case insensitive, so there is no need to search by case insensitive. DB will do it
    /// Support Like directive. E.g "Bel%" will return first country by alphabet which name started with "Bel"
    /// </remarks>
    public static Country? FindByName(DataContext context, string name)
    {
        // "%" is appended, so the name is a prefix. "%" or "_" inside the name also acts as a
        // wildcard.
        var parameters = new List<BackendParameter>
        {
            new ("Name", name + "%", BackendParameterCompareEnum.Like)
        };

        return ObjectFabric.SearchObjects(typeof(Country), parameters, context, false, null).OfType<Country>().FirstOrDefault();
    }
	
	/// <summary>
	/// Search country by Country.Name
	/// </summary>
	/// <remarks>
	/// Name indexes in DB to be case insensitive, so there is no need to search by case insensitive. DB will do it
	/// Support Like directive. E.g "Bel%" will return first country by alphabet which name started with "Bel"
	/// </remarks>
	public static async Task<Country?> FindByNameAsync(DataContext context, string name, CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>
		{
			new ("Name", name + "%", BackendParameterCompareEnum.Like)
		};
        var result = await ObjectFabric.SearchObjectsAsync<Country>(searchParameters, context, false, ct).ConfigureAwait(false);
        
        return result.FirstOrDefault();
	}

    /// <summary>
    /// Search country by ISOCode
    /// </summary>
    /// <remarks>
    /// Should be faster then FindByName because ISOCode is a PrimaryKey field
    /// </remarks>
    public static Country? GetByCode(DataContext context, string code)
    {
	    // "--" returns the shared Unknown object without a query. Null and lengths other than 2 or
	    // 3 give null. Two-letter codes are passed as given, while three-letter codes are
	    // upper-cased.
	    if (code == "--") return Unknown ;

        Country? result = null;

        if (code != null)
        {
            switch (code.Length)
            {
                case 2:
                    result = ObjectFabric.GetObject(typeof(Country), code, context, false, false, false) as Country;
                    break;
                case 3:
                {
                    var parameters = new List<BackendParameter>
                    {
                        new("ISO3", code.ToUpperInvariant(), BackendParameterCompareEnum.EQ)
                    };
                    result = ObjectFabric.SearchObjects<Country>(parameters, context, false).FirstOrDefault();
                    break;
                }
            }
        }

        return result;
    }

	/// <summary>
	/// Search country by ISOCode
	/// </summary>
	/// <remarks>
	/// Should be faster then FindByName because ISOCode is a PrimaryKey field
	/// </remarks>
	public static async Task<Country?> GetByCodeAsync(DataContext context, string code, CancellationToken ct)
	{
		// Same rules as GetByCode.
		if (code == "--") return Unknown;

		Country? result = null;

		if (code != null)
		{
			switch (code.Length)
			{
				case 2:
					result = await ObjectFabric.GetObjectAsync(typeof(Country), code, context, false, ct, false,false).ConfigureAwait(false) as Country;
					break;
				case 3:
					{
						var searchParameters = new List<BackendParameter>
					{
						new("ISO3", code.ToUpperInvariant(), BackendParameterCompareEnum.EQ)
					};
						var queryResult = await ObjectFabric.SearchObjectsAsync<Country>(searchParameters, context, false, ct).ConfigureAwait(false);
                        result = queryResult.FirstOrDefault();
						break;
					}
			}
		}

		return result;
	}

    /// <summary>
    /// Find countries with currencies by currency code
    /// </summary>
    public static Country[] FindWithCurrency(DataContext context, string currencyCode)
    {
        var parameters = new List<BackendParameter>();
        parameters.Add(new BackendParameter("CurrencyCode", currencyCode, BackendParameterCompareEnum.EQ));
        // Returns an empty array when no country uses the currency.
        return ObjectFabric.SearchObjects(typeof(Country), parameters, context, false, null).OfType<Country>().ToArray();
    }

    /// <summary>
    /// System value for cases when country code is not defined or it's unusual
    /// </summary>
	public static Country Unknown => _lazyUnknown.Value;

    /// <inheritdoc/>
    public override string ToString()
    {
        return Name + " [" + ISOCode + "]";
    }
    
    /// <summary>
    /// Built once and shared by all callers, so a change to it is seen everywhere.
    /// </summary>
    private static readonly Lazy<Country> _lazyUnknown = new(() => new Country
    {
        ISOCode = "--",
        Name = GlobalStrings.Unknown
    });

    private static volatile Country[] _allCountries;

    private static readonly object InitLock = new();

    /// <summary>
    /// Get all collection of all known countries
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static IEnumerable<Country> GetAllCountries(DataContext context)
    {
        // Double-checked lock. volatile makes the array published inside the lock visible to
        // readers outside it. The first context used fills the cache for the life of the process,
        // and later changes to the table are not seen.
        if (_allCountries != null)
            return _allCountries;

        lock (InitLock)
        {
            if (_allCountries != null)
                return _allCountries;

            var all = ObjectFabric.SearchObjects<Country>(null, context, false);
            _allCountries = all.ToArray();
        }

        return _allCountries;
    }

    /// <summary>
    /// All possible names of country inc. common abbreviations
    /// </summary>
    /// <remarks>Not distinct</remarks>
    public IEnumerable<string> GetNames(DataContext context)
    {
        // Name may be null; such entries are filtered out below.
        var result = new List<string> { Name!, ISOCode };

        if (ISOCode == "US")
        {
            result.Add("USA");
            result.Add("The United States");
        }

        return result.Where(x => x != null).OfType<string>().Distinct();
    }

    private static volatile string[] _euroCountryCodes;

    /// <summary>
    /// Get all country codes that use euro as local currency
    /// </summary>
    /// <remarks>
    /// Method may fail if context id is NULL
    /// </remarks>
    /// <param name="context"></param>
    /// <returns></returns>
    public static IEnumerable<string> GetEuroCountryCodes(DataContext context)
    {
        // Same caching pattern, and it shares InitLock with GetAllCountries.
        if (_euroCountryCodes != null) return _euroCountryCodes;

        lock (InitLock)
        {
            if (_euroCountryCodes != null) return _euroCountryCodes;

            // With no default backend, an empty array is cached and returned from then on.
            var backend = ObjectFabric.DefaultDbBackend;
            var result = new List<string>();
            if (backend != null)
            {
                var conn = backend.CreateConnectionForContext(context);
                if (conn == null)
                {
                    Log.ForContext<CurrencyRate>().Warning("Cannot open DB connection for context");
                    // This returns without caching, so the next call tries again.
                    return result;
                }
                // Plain SQL that reads iso2 directly instead of going through ObjectFabric. Null
                // codes are skipped.
                using (var cmd = conn.Command("SELECT iso2 FROM Country WHERE CurrencyCode='EUR'"))
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (!r.IsDBNull(0))
                            result.Add(r.GetString(0));
                    }
                }
            }

            _euroCountryCodes = result.ToArray();
        }
        return _euroCountryCodes;
    }
}
