using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Serilog;

using BelbeRix;
using EVDEFEN.I18n;
using static BelbeRix.ResourceExtender;

namespace BrivoLio;

///<summary>represents an immutable table to store the elements of the geographical element <i>country</i></summary>
[DataContract]
[DbBackendTable("Country")]
public class Country: PersistentObject, IGeoObject
{
    /// <summary>
    /// Both caches are filled once per process under InitLock and never cleared, so database
    /// changes stay unseen until restart.
    /// </summary>
    private static volatile Country[]? _allCountries;
    private static volatile string[]? _euroCountryCodes;
    
    ///<summary>
    /// Creates a new instance of <see cref="Country"/>
    /// </summary>
    public Country() : this(false)
    {
    }

    ///<summary>all languages</summary>
    public List<string> Languages { get; set; } = new List<string>();

    ///<summary>the country neighbours iso codes</summary>
    public List<string> NeighboursISOCodes { get; set; } = new List<string>();

    ///<summary>
    /// Creates a new instance of <see cref="Country"/>
    /// </summary>
    public Country(bool editMode) : base(editMode)
    {
        // ISOCode doubles as Id and as the select key, so it starts empty and is never null.
        ISOCode = string.Empty;
        Continent = ContinentEnum.Unknown;
    }

    ///<summary>The ISO code of the country.</summary>
    public override string Id
    {
        get => ISOCode;
        // A null Id is stored as an empty string so the key stays non-null.
        protected set => ISOCode = value ?? string.Empty;
    }

    /// <summary>
    /// Gets the geo-object type name for the country.
    /// </summary>
    [JsonPropertyName("TypeName")]
    [Newtonsoft.Json.JsonProperty(PropertyName = "TypeName")]
    public string GeoTypeName => nameof(Country);
    
    /// <inheritdoc />
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        // Rows are selected by the two-letter key only; ISO3 is not part of the lookup.
        List<BackendParameter> parameters = new List<BackendParameter>
        {
            new BackendParameter("ISO2", ISOCode)
        };
        return parameters;
    }

    /// <summary>
    /// Country instances are reported as steady, matching their role as reference data that is
    /// cached below.
    /// </summary>
    public override bool IsSteady => true;
    
    ///<summary>The ISO code of the country.</summary>
    [DataMember]
    [DbBackendColumn("ISO2", IsKey=true, MaxLength = 2, FixedLength = true, Order=0)]
    public string ISOCode { get; set; }

    ///<summary>The ISO 3 code of the country.</summary>
    [DbIndex("iso3", 0)]
    [DbBackendColumn("ISO3", MaxLength=3, FixedLength = true, Order = 5)]
    public string ISO3Code { get; set; }

    ///<summary>The ISO numeric code of the country.</summary>
    [DbBackendColumn("ISONumeric", Order=6)]
    public int ISONumeric { get; set; }

    ///<summary>The English name of the country.</summary>
    [DataMember]
    [DbBackendColumn("Name", MaxLength=50, IsCaseSensitive = false, Order = 7)]
    public string Name { get; set; }

    ///<summary>Name of the capital of this country.</summary>
    [DataMember]
    [DbBackendColumn("Capital", MaxLength=50, IsCaseSensitive = false, Order = 8)]
    public string CapitalName { get; set; }
    
    ///<summary>IATA code of the capital airport of this country.</summary>
    [DataMember]
    [DbBackendColumn("CapitalIataCode", MaxLength=3, FixedLength = true, Order = 8)]
    public string CapitalIataCode { get; set; }

    ///<summary>ISO 639-1 two-letter continent code this country is located in.</summary>
    [DbBackendColumn("Continent", MaxLength=2, FixedLength = true, Order = 9)]
    public string ContinentCode
    {
        // Reading and writing differ: an Unknown continent reads as "--", but writing "--" gives
        // Unknown again, so a round trip keeps Unknown.
        get
        {
            string res = ContinentEnumHelper.GetContinentCode(Continent);
            return res.IsEmpty() ? "--" : res;
        }
        // this setter is automatically used in any database operations (getting object from database, inserting to database etc.)
        set
        {
            // Reset first so a null, blank or wrong-length value always leaves Unknown rather than
            // the previous continent.
            Continent = ContinentEnum.Unknown;
            if (!string.IsNullOrWhiteSpace(value) && value.Length == 2)
            {
                // Upper-cased because GetContinent compares case-sensitively; "eu" becomes "EU"
                // and maps to Europe.
                value = value.ToUpperInvariant();
                Continent = ContinentEnumHelper.GetContinent(value);
            }
        }
    }
    // this is not a DBfirst column
    /// <summary>Continent this country is located in.</summary>
    [DataMember]
    public ContinentEnum Continent { get; set; }

    ///<summary>The ISO 4217 currency code currently used in this country.</summary>
    [DataMember]
    [DbBackendColumn("CurrencyCode", MaxLength=3, FixedLength = true, IsCaseSensitive = false, Order = 10)]
    public string CurrencyCode { get; set; }

    ///<summary>The name of the currency currently used in this country.</summary>
    [DataMember]
    [DbBackendColumn("CurrencyName", MaxLength=25, IsCaseSensitive = false, Order = 11)]
    public string CurrencyName { get; set; }
    
    /// <summary>The phone number prefix used before local phone numbers, e.g. 382 in Montenegro -> +382 123-456.</summary>
    [DbBackendColumn("PhonePrefix", Order = 20)]
    public string PhoneNumberPrefix { get; set; }
        
    /// <summary>
    /// The regular expression describing the valid postal code in this country, e.g. ^(\d{4})$ for Montenegro.
    /// Be careful when creating your own regular expressions to ensure that they work in .NET without need for changes e.g. in escapes!
    /// </summary>
    [DbBackendColumn("PostalCodeRegex", Order = 21)]
    public string PostalCodeRegex { get; set; }

    /// <summary>A list of languages as an array of ISO 639-1 language codes. Sorted eg. <code>&lt;languages&gt;ro-MD,hu,ro,uk,gag,ru&lt;/languages&gt;</code>.</summary>
    [DataMember]
    [DbBackendColumn("Languages", MaxLength=150, Order = 22)]
    public string LanguageCodes
    {
        get
        {
            // An empty list is written as null rather than an empty string.
            return Languages.Count > 0 ? string.Join(",", Languages) : null;
        }
        set
        {
            // Setting replaces the whole list; empty entries are dropped, so "de,,fr" gives two
            // languages.
            Languages = new List<string>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                string[] arr = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries);
                foreach (string lang in arr)
                {
                    Languages.Add(lang);
                }
            }
        }
    }

    ///<summary>A comma separated list of ISO codes of countries which share a border with this one.</summary>
    [DbBackendColumn("Neighbours", MaxLength=50, Order = 25)]
    public string NeighboursCodes
    {
        get
        {
            // An empty list is written as null, like LanguageCodes.
            return (NeighboursISOCodes.Count > 0) ? string.Join(",", NeighboursISOCodes) : null;
        }
        set
        {
            // Setting replaces the list; empty entries between commas are dropped.
            NeighboursISOCodes = new List<string>();
            if (!string.IsNullOrWhiteSpace(value))
            {
                string[] arr = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries);
                foreach (string isoCode in arr)
                {
                    NeighboursISOCodes.Add(isoCode);
                }
            }
        }
    }

    /// <summary>is secure flight info required?</summary>
    [DataMember]
    [DbBackendColumn("SecureFlight", Default = false, Order = 30)]
    public bool RequireSecuredFlightInfo { get; set; }

    /// <summary>is secure passenger DSB info required?</summary>
    [DataMember]
    [DbBackendColumn("Apis", Default = false, Order = 31)]
    public bool RequireApisInfo { get; set; }

    // some data stored only in the IATA importer 

    /// <summary>the IATA area, if the Rope "Area Number" was used</summary>
    [DataMember]
    [DbBackendColumn("IataArea", Default = 0, Order = 40)]
    public int IataArea { get; set; }

    /// <summary>the IATA region from Rope</summary>
    [DataMember]
    [DbBackendColumn("IataRegion", MaxLength = 3, Order = 41)]
    public string IataRegion { get; set; }
                                 
    /// <summary>at which locations is no sabre available</summary>
    [DataMember]
    [DbBackendColumn("NoInSabre", IsNullable = true, Order = 42)]
    public bool? NoInSabre { get; set; }

    ///<summary>Returns the first country whose name starts with the search string.</summary>
    public static Country FindByName(DataContext context, string name)
    {
        // Prefix match: "Ger" matches any name starting with "Ger". A null name becomes "%" and
        // matches every row; wildcards inside the name are passed through.
        List<BackendParameter> searchParameters = new() { new BackendParameter("Name", name + "%", BackendParameterCompareEnum.Like) };
        // With several matches the first returned row wins; the result is null when nothing
        // matches.
        return ObjectFabric.SearchObjects(typeof(Country), searchParameters, context).OfType<Country>().FirstOrDefault();
    }
    
    /// <summary>
    /// Same prefix search as FindByName, with cancellation.
    /// </summary>
    public static async Task<Country> FindByNameAsync(DataContext context, string name, CancellationToken ct)
    {
        List<BackendParameter> searchParameters = new() { new BackendParameter("Name", name + "%", BackendParameterCompareEnum.Like) };
        return (await ObjectFabric.SearchObjectsAsync<Country>(searchParameters, context, ct: ct).ConfigureAwait(false)).FirstOrDefault();
    }
    
    ///<summary>Returns a country instance.</summary>
    public static Country GetByCode(DataContext? context, string code)
    {
        // "--" is the code of the in-memory Unknown country, which has no database row.
        if (code == "--") return Unknown;
        Country? result = null;
        if (code != null)
        {
            // Two letters load by the ISO2 key as given; three letters search ISO3 upper-cased.
            // Any other length or null returns null despite the non-null return type.
            if (code.Length == 2)
                result = ObjectFabric.GetObject(typeof(Country), code, context) as Country;
            else if (code.Length == 3)
            {
                List<BackendParameter> searchParameters = new() { new BackendParameter("ISO3", code.ToUpperInvariant())};
                result = ObjectFabric.SearchObjects<Country>(searchParameters, context).FirstOrDefault();
            }
        }
        // Null when the code is not found or has an unsupported length.
        return result!;
    }
    
    /// <summary>
    /// Same rules as GetByCode, with cancellation.
    /// </summary>
    public static async Task<Country> GetByCodeAsync(DataContext context, string code, CancellationToken ct)
    {
        if (code == "--") return Unknown;
        Country? result = null;
        if (code != null)
        {
            if (code.Length == 2)
                result = await ObjectFabric.GetObjectAsync(typeof(Country), code, context, ct: ct).ConfigureAwait(false) as Country;
            else if (code.Length == 3)
            {
                List<BackendParameter> searchParameters = new() { new BackendParameter("ISO3", code.ToUpperInvariant())};
                result = (await ObjectFabric.SearchObjectsAsync<Country>(searchParameters, context, ct: ct).ConfigureAwait(false)).FirstOrDefault();
            }
        }
        return result!;
    }

    ///<summary>Returns a list of countries with the given currency.</summary>
    public static Country[] FindWithCurrency(DataContext? context, string currencyCode)
    {
        // Exact match on CurrencyCode; an unknown code gives an empty array.
        List<BackendParameter> searchParameters = new();
        searchParameters.Add(new BackendParameter("CurrencyCode", currencyCode));
        return ObjectFabric.SearchObjects(typeof(Country), searchParameters, context).OfType<Country>().ToArray();
    }
    
    ///<summary>special Unknown country</summary>
    public static Country Unknown => _lazyUnknown.Value;

    /// <summary>
    /// Created once on first use; its "--" code is what GetByCode checks for and what ContinentCode
    /// shows for Unknown.
    /// </summary>
    private static readonly Lazy<Country> _lazyUnknown =
        new Lazy<Country>(() => new Country {ISOCode = "--", Name = GlobalStrings.Unknown});

    // Performance optimization to not retrieve the same data from DB again and again
    private static readonly object InitLock = new object();


    ///<summary>String representation of the object</summary>
    public override string ToString()
    {
        return $"{Name} [{ISOCode}]";
    }

    /// <summary>
    /// Gets all the countries from the database
    /// </summary>
    /// <param name="context">Data context to use for DB operations</param>
    /// <returns>A collection of all countries in the database</returns>
    public static IEnumerable<Country> GetAllCountries(DataContext context)
    {
        // Double-checked locking: this read avoids the lock once the volatile field is set, and
        // the second check inside stops two threads loading twice.
        if (_allCountries != null)
            return _allCountries;

        lock (InitLock)
        {
            if (_allCountries != null)
                return _allCountries;

            // A null parameter list selects every row.
            _allCountries = ObjectFabric.SearchObjects<Country>(null, context).ToArray();
        }

        return _allCountries;
    }

    /// <summary>
    /// Gets all alias names for this country (English name, ISO code, special aliases like USA for US)
    /// </summary>
    /// <param name="context">Data context to use for DB operations</param>
    /// <returns>A collection of name variations for this country</returns>
    public IEnumerable<string> GetNames(DataContext context)
    {
        // Name may be null, hence the filter below; Distinct removes a name equal to the code.
        List<string> result = new()
        {
            Name,
            ISOCode
        };
        if (ISOCode == "US")
        {
            result.Add("USA");
            result.Add("The United States");
        }
        return result.Where(x => x != null).OfType<string>().Distinct();
    }

    /// <summary>
    /// Gets the list of country ISO codes for all EURO-zone countries.
    /// </summary>
    public static IEnumerable<string> GetEuroCountryCodes(DataContext context)
    {
        // Same double-checked pattern as GetAllCountries, sharing InitLock.
        if (_euroCountryCodes != null)
            return _euroCountryCodes;

        lock (InitLock)
        {
            if (_euroCountryCodes != null)
                return _euroCountryCodes;
    
            // no Cacheable instances allowed here, it's a performance-optimized class (read only, no wrapper objects at all)
            const string sqlStatement = "SELECT iso2 FROM Country WHERE CurrencyCode='EUR'";
            // Queried directly rather than through ObjectFabric objects. With no default backend
            // an empty array is cached permanently.
            DbBackend? backend = ObjectFabric.DefaultDbBackend;
            List<string> result = new();
            if (backend != null)
            {
                System.Data.Common.DbConnection? conn = backend.CreateConnectionForContext(context);
                if (conn == null)
                {
                    // This return happens before the cache is set, so a later call retries the
                    // connection.
                    Log.ForContext<CurrencyRate>().Warning("Cannot open DB connection for context");
                    return result;
                }
                using (System.Data.Common.DbCommand cmd = conn.Command(sqlStatement))
                using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        if (!reader.IsDBNull(0)) result.Add(reader.GetString(0));
            }
            // Stored only after the reader finished, so other threads never see a partial list.
            _euroCountryCodes = result.ToArray();
        }

        return _euroCountryCodes;
    }
}
