/*
 * Represents a travel place (city, airport, railway or bus station) keyed by a three-letter IATA
 * code plus a one-character type, stored through the ObjectFabric backend and filled on demand
 * from Geonames toponyms and GDS place records. Lookups go through FindOrCreatePlacesByIataCode
 * and its async twin, which try the database first, then Geonames, then each GDS, and save and
 * e-mail about any place they create. Each instance resolves and caches its city, country,
 * airports, associated codes and time zone on first use, with per-instance semaphores guarding the
 * city and country lookups. The save hooks fill derived columns before a save; after the save they
 * store cached web links and push a changed city name to that city's other places. Local and UTC
 * times are converted through NodaTime with the resolved zone, and static pseudo places stand in
 * for the unknown code, 'ZZZ' and 'HDQ'.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NodaTime;
using Serilog;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric.Geonames;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric {
  /// <summary>
  /// Neutral place representation
  /// </summary>
  [DbBackendTable]
  [DataContract]
  public class Place : LoggedObject, IGeoObject, ISimilarity {
    #region Var and const

    /// <summary>
    /// Service author marker
    /// </summary>
    public static readonly string SystemAuthor = "_SYS_";

    /// <summary>
    /// City (and country or region) type
    /// </summary>
    public const char PlaceType_City = 'C';

    /// <summary>
    /// Airport type
    /// </summary>
    public const char PlaceType_Airport = 'A';

    /// <summary>
    /// Railway station type
    /// </summary>
    public const char PlaceType_Railstation = 'R';

    /// <summary>
    /// Port type
    /// </summary>
    public const char PlaceType_Port = 'P';

    /// <summary>
    /// Bus station type
    /// </summary>
    public const char PlaceType_BusStation = 'B';

    /// <summary>
    /// Unknown type
    /// </summary>
    public const char PlaceType_Unknown = 'U';


    #region Known IATA code string values
    /// <summary>
    /// IsErroneous matches these codes case-insensitively; for them the lookups return null or an
    /// empty list, and GetTimezoneId returns null without searching.
    /// </summary>
    private static readonly string[] ErroneousIataCodes = ["CQR", "REF"];

    #endregion

    #region Lazy static var

    //US states in English https://ru.wikipedia.org/wiki/ISO_3166-2:US
    private static readonly Lazy<ReadOnlyDictionary<string, string>> _lazyUsaStateTz = new(() => new ReadOnlyDictionary<string, string>(new Dictionary<string,string>() {
      {"AL", "Central Standard Time"},
      {"AK", "Alaskan Standard Time"},
      {"AZ", "Mountain Standard Time"},
      {"AR", "Central Standard Time"},
      {"CA", "Pacific Standard Time"},
      {"CO", "Mountain Standard Time"},
      {"CT", "Eastern Standard Time"},
      {"DE", "Eastern Standard Time"},
      {"FL", "Eastern Standard Time"},
      {"GA", "Eastern Standard Time"},
      {"HI", "Hawaiian Standard Time"},
      {"ID", "Mountain Standard Time"},
      {"IL", "Central Standard Time"},
      {"IN", "Eastern Standard Time"},
      {"IA", "Central Standard Time"},
      {"KS", "Central Standard Time"},
      {"KY", "Eastern Standard Time"},
      {"LA", "Central Standard Time"},
      {"ME", "Eastern Standard Time"},
      {"MD", "Eastern Standard Time"},
      {"MA", "Eastern Standard Time"},
      {"MI", "Eastern Standard Time"},
      {"MN", "Central Standard Time"},
      {"MS", "Central Standard Time"},
      {"MO", "Central Standard Time"},
      {"MT", "Mountain Standard Time"},
      {"NE", "Central Standard Time"},
      {"NV", "Pacific Standard Time"},
      {"NH", "Eastern Standard Time"},
      {"NJ", "Eastern Standard Time"},
      {"NM", "Mountain Standard Time"},
      {"NY", "Eastern Standard Time"},
      {"NC", "Eastern Standard Time"},
      {"ND", "Central Standard Time"},
      {"OH", "Eastern Standard Time"},
      {"OK", "Central Standard Time"},
      {"OR", "Pacific Standard Time"},
      {"PA", "Eastern Standard Time"},
      {"PR", "Atlantic Standard Time"},
      {"RI", "Eastern Standard Time"},
      {"SC", "Eastern Standard Time"},
      {"SD", "Central Standard Time"},
      {"TN", "Eastern Standard Time"},
      {"TX", "Central Standard Time"},
      {"UT", "Mountain Standard Time"},
      {"VT", "Eastern Standard Time"},
      {"VA", "Eastern Standard Time"},
      {"WA", "Pacific Standard Time"},
      {"WV", "Eastern Standard Time"},
      {"WI", "Central Standard Time"},
      {"WY", "Mountain Standard Time"},
    }));
    /// <summary>
    /// Maps a two-letter country code to an IANA zone id; UpdateSelf reaches it through
    /// GetTimezoneForCountry before asking Geonames for the capital's zone. The US state table
    /// above holds Windows-style zone names instead, so TimezoneId can hold either style depending
    /// on TimezoneSource. Lazy builds each table once, on first use.
    /// </summary>
    private static readonly Lazy<ReadOnlyDictionary<string, string>> _lazyCountryTz = new(() => new ReadOnlyDictionary<string, string>(new Dictionary<string, string>() {
      {"BE", "Europe/Brussels"},
      {"GR", "Europe/Athens"},
      {"LT", "Europe/Vilnius"},
      {"PT", "Europe/Lisbon"},
      {"BG", "Europe/Sofia"},
      {"ES", "Europe/Madrid"},
      {"LU", "Europe/Luxembourg"},
      {"RO", "Europe/Bucharest"},
      {"CZ", "Europe/Prague"},
      {"FR", "Europe/Paris"},
      {"HU", "Europe/Budapest"},
      {"SI", "Europe/Ljubljana"},
      {"DK", "Europe/Copenhagen"},
      {"HR", "Europe/Zagreb"},
      {"MT", "Europe/Malta"},
      {"SK", "Europe/Bratislava"},
      {"DE", "Europe/Berlin"},
      {"IT", "Europe/Rome"},
      {"NL", "Europe/Amsterdam"},
      {"FI", "Europe/Helsinki"},
      {"EE", "Europe/Tallinn"},
      {"CY", "Asia/Nicosia"},
      {"AT", "Europe/Vienna"},
      {"SE", "Europe/Stockholm"},
      {"IE", "Europe/Dublin"},
      {"LV", "Europe/Riga"},
      {"PL", "Europe/Warsaw"},
      {"GB", "Europe/London"},
      {"CH", "Europe/Zurich"},
      {"IQ", "Asia/Baghdad"},
    }));

    #endregion

    #region Multithreading tools

    /// <summary>
    /// Guards the first resolution of _city in GetCity and GetCityAsync; SemaphoreSlim is not
    /// reentrant, so code inside that section must not call GetCity on the same instance again.
    /// </summary>
    private readonly SemaphoreSlim _cityLock = new(1, 1);
    /// <summary>
    /// Same double-checked guard for _country in GetCountry and GetCountryAsync.
    /// </summary>
    private SemaphoreSlim _countryLock = new(1, 1);

    #endregion


    /// <summary>
    /// Indicates if IATA code is erroneous
    /// </summary>
    private static bool IsErroneous(string iataCode) => ErroneousIataCodes.Any(x => string.Equals(x, iataCode, StringComparison.OrdinalIgnoreCase));

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a place outside edit mode; used by the static pseudo places and by the last-resort
    /// fallback of FindOrCreatePlaceByIataCode.
    /// </summary>
    public Place() : this(false) {
    }

    /// <summary>
    /// Every constructor runs this one, so a new place starts with PlaceType_Unknown, Unknown
    /// confidence, SystemAuthor as author and the current UTC time as last change.
    /// </summary>
    public Place(bool editMode) : base(editMode) {
      LastChange = DateTime.UtcNow;
      LastAuthor = SystemAuthor;
      PlaceType = PlaceType_Unknown;
      ConfidenceLevel = DataConfidenceEnum.Unknown;
    }

    /// <summary>
    /// Builds an edit-mode place from a Geonames toponym; iata seeds IataCode, but an 'iata'
    /// alternate name on the toponym overrides it. Confidence is set after filling because
    /// FillFromToponym leaves it alone. Filling already saves a Wikipedia link and translations
    /// through context.
    /// </summary>
    public Place(DataContext context, Toponym item, DataConfidenceEnum confidenceLevel, string iata) : this(true) {
      FillFromToponym(context, item, iata);
      ConfidenceLevel = confidenceLevel;
    }

    /// <summary>
    /// Builds an edit-mode place from a GDS record; nothing is written to the backend until Save is
    /// called.
    /// </summary>
    public Place(GdsPlace gdsPlace, DataConfidenceEnum confidenceLevel) : this(true) {
      FillFromGdsPlace(gdsPlace);
      ConfidenceLevel = confidenceLevel;
    }

    #endregion

    #region Properties

    #region IGeoObject

    /// <summary>
    /// Constant value with name of the DTO class
    /// </summary>
    [JsonPropertyName("TypeName"), JsonProperty(PropertyName = "TypeName")]
    public string GeoTypeName => nameof(Place);

    #endregion

    #region LoggedObject

    /// <summary>
    /// This object has own cache mechanism
    /// </summary>
    public override bool IsSteady => true;

    #endregion

    #region Backend stuff

    /// <summary>
    /// Copies a toponym into this place and also writes side records: a Wikipedia WebLink when the
    /// toponym has a 'link' alternate name, and translations of its name. The IataCode setter
    /// throws unless the trimmed value has three characters, so an 'iata' alternate name of another
    /// length raises ArgumentException here. With a null iata and no 'iata' alternate name,
    /// IataCode keeps its previous value, which is null for a new place.
    /// </summary>
    private void FillFromToponym(DataContext context, Toponym item, string iata) {
      if( iata != null )
        IataCode = iata;

      if( item.AlternateNames != null ) {
        var iataName = item.AlternateNames.FirstOrDefault(n => n.Language == "iata");
        if( iataName?.Name != null )
          IataCode = iataName.Name;
      }

      // PlaceType is assigned before EnglishName so that the EnglishName setter sees the final
      // type.
      PlaceType = ConvertToponymPlaceType(item);
      EnglishName = item.ToponymName ?? "";

      if( item.AlternateNames != null ) {
        var dbName = item.AlternateNames.FirstOrDefault(n => n.Language == "en");
        if( dbName?.Name != null )
          EnglishName = dbName.Name;
      }

      // Changing CountryCode from another non-null value clears the cached country and
      // CountryName, which the next save refills.
      CountryCode = item.CountryCode;

      // US cities get the first-level admin code appended: 'Austin' with Admin1Code 'TX' becomes
      // 'Austin, TX'. UpdateSelf later splits on the last comma to look that state up in the US
      // state table.
      if( CountryCode == "US" && PlaceType == PlaceType_City ) {
        EnglishName = $"{EnglishName}, {item.Admin1Code}";
      }

      // The EnglishName setter above may have raised this flag for a city. Clearing it keeps
      // OnAfterSave from pushing this name to the other places that share the city code.
      _updateCityEnglishNames = false;
      //
      LastChange = DateTime.UtcNow;
      LastAuthor = SystemAuthor;
      //
      DataSource = "geonames_toponym";
      //
      if( item.TimeZone != null ) {
        // The zone source is recorded as the DataSource set just above, 'geonames_toponym'.
        TimezoneId = item.TimeZone.Id;
        TimezoneSource = DataSource;
      }

      // Altitude keeps its previous value when the toponym has no elevation.
      Latitude = item.Latitude;
      Longitude = item.Longitude;
      if( item.Elevation.HasValue )
        Altitude = item.Elevation.Value;

      // A city is its own city, so CityCode mirrors IataCode; the literal 'C' equals
      // PlaceType_City.
      if( PlaceType == 'C' && IataCode != null )
        CityCode = IataCode;
      //Links
      if( item.AlternateNames != null ) {
        var dbLink = item.AlternateNames.FirstOrDefault(n => n.Language == "link");
        if( dbLink != null ) {
          // Must come after IataCode and PlaceType are set, because the link is keyed by FullId,
          // which is built from Id.
          CreateWikiLink(context, dbLink.Name);
        }
      }
      // FillTranslations logs its own errors, so a translation failure never stops the fill.
      FillTranslations(context, item);
    }
    /// <summary>
    /// Creates and saves right away a Wikipedia link owned by this place. Along with the URL, the
    /// WebLink gets the GlobalStrings type name and the 'WebLink_Wikipedia' key rather than a
    /// literal title.
    /// </summary>
    public WebLink CreateWikiLink(DataContext context, string url) {
      var link = new WebLink(FullId, WebLink.LinkKey_Wikipedia, DiagnosticHelper.AssemblyQualifiedShortName(typeof(GlobalStrings)), "WebLink_Wikipedia", url);
      link.Save(context, false);
      return link;
    }
    /// <summary>
    /// Same as CreateWikiLink but with the home page key; both save with keepEdit false and return
    /// the saved link.
    /// </summary>
    public WebLink CreateHomeLink(DataContext context, string url) {
      var link = new WebLink(FullId, WebLink.LinkKey_HomePage, DiagnosticHelper.AssemblyQualifiedShortName(typeof(GlobalStrings)), "WebLink_HomePage", url);
      link.Save(context, false);
      return link;
    }

    /// <summary>
    /// Fills identity and names from a GDS record. CityCode keeps its current value when the record
    /// has none.
    /// </summary>
    private void FillFromGdsPlace(GdsPlace gdsPlace) {
      IataCode = gdsPlace.IataCode;
      CountryCode = gdsPlace.CountryCode;
      EnglishName = gdsPlace.Name;
      _updateCityEnglishNames = false;
      // DataSource becomes the GDS enum name, which FindOrCreatePlacesByIataCode later passes on
      // in its new-place e-mail.
      DataSource = gdsPlace.Gds.ToString();
      if( gdsPlace.CityCode != null )
        CityCode = gdsPlace.CityCode;
      // Location types are mapped only for the one GDS value tested here; records from other GDSs
      // keep PlaceType_Unknown from the constructor. For example 'G' maps to bus station, 'H' to
      // airport, 'L', 'O' and 'S' to city, and any unlisted letter to 'U'.
      if( gdsPlace.Gds == GdsEnum.Sabre ) {
        switch( gdsPlace.LocationType ) {
          case "A": PlaceType = 'A'; break;
          case "B": PlaceType = 'B'; break;
          case "C": PlaceType = 'C'; break;
          case "G": PlaceType = 'B'; break;
          case "H": PlaceType = 'A'; break;
          case "L": PlaceType = 'C'; break;
          case "O": PlaceType = 'C'; break;
          case "R": PlaceType = 'R'; break;
          case "S": PlaceType = 'C'; break;
          default: PlaceType = 'U'; break;
        } //switch
      } //if
    }

    /// <summary>
    /// Maps Geonames feature classes to place types. Class 'P' is always a city. Class 'S' gives an
    /// airport, railway station or bus station when FeatureCode starts with 'AIR', 'RST' or 'BUS',
    /// so 'AIRP' gives 'A'. Anything else is logged as a warning and returned as PlaceType_Unknown,
    /// and no toponym maps to PlaceType_Port.
    /// </summary>
    public static char ConvertToponymPlaceType(Toponym item) {
      if( item.FeatureClassCode == "P" ) return PlaceType_City;
      if( item.FeatureClassCode == "S" ) {
        if( item.FeatureCode.StartsWith("AIR", StringComparison.Ordinal) ) return PlaceType_Airport;
        if( item.FeatureCode.StartsWith("RST", StringComparison.Ordinal) ) return PlaceType_Railstation;
        if( item.FeatureCode.StartsWith("BUS", StringComparison.Ordinal) ) return PlaceType_BusStation;
      }
      Log.ForContext(typeof(Place))
        .Warning("Cannot get place type from FeatureClassCode:{FeatureClassCode} and FeatureCode:{FeatureCode}",
          item.FeatureClassCode,
          item.FeatureCode);
      return PlaceType_Unknown;
    }

    /// <summary>
    /// Construct an ID using IATA code and a type of place
    /// </summary>
    public static string ConstructId(string iataCode, char placeType) => $"{iataCode}{placeType}";

    /// <summary>
    /// Id is derived and never stored on its own: it is IataCode followed by the type char, so
    /// 'LON' and 'C' give 'LONC'. The setter reverses this. It throws ArgumentException for blank
    /// input or for anything other than four characters after trimming, and the IataCode setter
    /// then checks the first three.
    /// </summary>
    public override string Id {
      get => ConstructId(IataCode, PlaceType);
      protected set {
        if( string.IsNullOrWhiteSpace(value) ) throw new ArgumentException("Id can not be empty");
        value = value.Trim();
        if( value.Length != 4 ) throw new ArgumentException("Id must be 4 characters long");
        IataCode = value.Substring(0, 3);
        PlaceType = value[3];
      }
    }

    #region DB columns

    /// <summary>
    /// The backend finds a row by the two key columns, IataCode and PlaceType, the same pair that
    /// makes up Id.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) {
      List<BackendParameter> list = new List<BackendParameter>();
      list.Add(new BackendParameter("IataCode", IataCode, BackendParameterCompareEnum.EQ));
      list.Add(new BackendParameter("PlaceType", PlaceType, BackendParameterCompareEnum.EQ));
      return list;
    }

    #endregion

    /// <summary>
    /// Runs before every synchronous save to fill derived columns that are still missing. Each step
    /// has its own try, so a failure is logged as Fatal and the remaining steps still run. The city
    /// name is refilled when it is null or equals the Unknown place's city name.
    /// </summary>
    private void CheckAndFillAllProperties(DataContext context) {
      try {
        // GetCountry caches its result, so the second call in this line does not query again.
        if( CountryName == null ) CountryName = GetCountry(context) != null ? GetCountry(context).Name : string.Empty;
      } catch( Exception error ) {
        Log.ForContext(typeof(Place)).Fatal(error, "CheckAndFillAllProperties: GetCountry");
      }
      try {
        if( CityEnglishName == null || CityEnglishName == Unknown.GetCityEnglishName(context) ) {
          FillCityEnglishName(context);
        }
      } catch( Exception error ) {
        Log.ForContext(typeof(Place)).Fatal(error, "CheckAndFillAllProperties: FillCityEnglishName");
      }
      try {
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          var city = GetCity(context);
          // Only non-city places inherit a zone, and only from a real city (not the '---' Unknown
          // place) that has one. city.GetTimezoneId may run that city's own UpdateSelf and save
          // it.
          if( PlaceType != PlaceType_City && city != null && city.IataCode != UnknownCodeIata && !string.IsNullOrWhiteSpace(city.GetTimezoneId(context)) ) {
            TimezoneId = city.GetTimezoneId(context);
            TimezoneSource = city.TimezoneSource;
          }
        }
      } catch( Exception error ) {
        Log.ForContext(typeof(Place)).Fatal(error, "CheckAndFillAllProperties: Get timezone");
      }
      try {
        if( CultureId == null )
          GetCultureId(context);
      } catch( Exception error ) {
        Log.ForContext(typeof(Place)).Fatal(error, "CheckAndFillAllProperties: GetCultureId");
      }
    }

    /// <summary>
    /// Async counterpart of CheckAndFillAllProperties, except that one try covers every step: the
    /// first exception skips the rest and is logged as an error. It reuses the country it loaded
    /// for the culture step. The Country overload of GetCultureId has no English fallback when the
    /// country lists no languages.
    /// </summary>
    private async Task CheckAndFillAllPropertiesAsync(DataContext context, CancellationToken ct) {
      try {
        Country country = null;
        if( CountryName == null ) {
          country = await GetCountryAsync(context, ct).ConfigureAwait(false);
          // GetCountryAsync falls back to Country.Unknown, so country is never null here.
          CountryName = country.Name;
        }
        if( CityEnglishName == null || CityEnglishName == Unknown.GetCityEnglishName(context) ) {
          await FillCityEnglishNameAsync(context, ct).ConfigureAwait(false);
        }
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          var city = await GetCityAsync(context, ct).ConfigureAwait(false);
          if( PlaceType != PlaceType_City && city != null && city.IataCode != UnknownCodeIata
           && !string.IsNullOrWhiteSpace(await city.GetTimezoneIdAsync(context, ct)) ) {
            TimezoneId = await city.GetTimezoneIdAsync(context, ct);
            TimezoneSource = city.TimezoneSource;
          }
        }
        if( CultureId == null ) {
          Country cultureCountry = country ?? await GetCountryAsync(context, ct).ConfigureAwait(false);
          GetCultureId(cultureCountry);
        }
      } catch( Exception error ) {
        Logger.Error(error, "{MethodName}", "CheckAndFillAllPropertiesAsync");
      }
    }

    /// <summary>
    /// Derived columns are filled before the base class writes the row.
    /// </summary>
    public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit) {
      CheckAndFillAllProperties(context);
      return base.OnBeforeSave(backend, context, keepEdit);
    }

    #region EndEdit chain

    /// <summary>
    /// Update English names of all versions of city into DB.
    /// </summary>
    /// <param name="context">Backend execution context</param>
    private void UpdateCityEnglishNames(DataContext context) {
      // Finds every non-city place whose CityCode equals this city's IATA code and writes the
      // current EnglishName into its stored city name, saving each place in turn.
      List<BackendParameter> searchParameters = new();
      searchParameters.Add(new BackendParameter("CityCode", IataCode, BackendParameterCompareEnum.EQ));
      searchParameters.Add(new BackendParameter("PlaceType", PlaceType_City, BackendParameterCompareEnum.NEQ));
      List<Place> places = ObjectFabric.SearchObjects<Place>(searchParameters, context, true).ToList();
      foreach( Place place in places ) {
        place.SetCityEnglishName(EnglishName);
        place.Save(context, false);
      }
    }

    /// <summary>
    /// Update English names of all versions of city into DB.
    /// </summary>
    /// <param name="context">Backend execution context</param>
    /// <param name="ct">CancellationToken</param>
    private async Task UpdateCityEnglishNamesAsync(DataContext context, CancellationToken ct) {
      List<BackendParameter> searchParameters = new() {
        new BackendParameter("CityCode", IataCode, BackendParameterCompareEnum.EQ),
        new BackendParameter("PlaceType", PlaceType_City, BackendParameterCompareEnum.NEQ)
      };
      // Same as UpdateCityEnglishNames, but awaits the search and then each save one after
      // another.
      List<Place> places = (await ObjectFabric.SearchObjectsAsync<Place>(searchParameters, context, true, ct).ConfigureAwait(false)).ToList();
      foreach( Place place in places ) {
        place.SetCityEnglishName(EnglishName);
        await place.SaveAsync(context, false, ct).ConfigureAwait(false);
      }
    }

    /// <summary>
    /// Children are skipped when saveWithoutChildren is set. _webLinks is non-null only after
    /// GetOwnWebLinks ran in edit mode, so only links loaded that way are written back. City-name
    /// propagation runs after this row is saved, driven by the flag the EnglishName setter raises
    /// for cities.
    /// </summary>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren) {
      if( !saveWithoutChildren ) {
        //save web links
        if( _webLinks != null ) {
          SaveAggregated(new[] { typeof(WebLink) },
            _webLinks.Cast<IPersistentObject>(),
            context,
            keepEdit);
        }
        if( _updateCityEnglishNames ) {
          UpdateCityEnglishNames(context);
        }
      }
      return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    /// <summary>
    /// Same order as OnAfterSave: web links first, then city-name propagation, then the base hook.
    /// </summary>
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct) {
      if( !saveWithoutChildren ) {
        //save web links
        if( _webLinks != null ) {
          await SaveAggregatedAsync(new[] { typeof(WebLink) },
            _webLinks.Cast<IPersistentObject>(),
            context,
            keepEdit, ct).ConfigureAwait(false);
        }
        if( _updateCityEnglishNames ) {
          await UpdateCityEnglishNamesAsync(context, ct).ConfigureAwait(false);
        }
      }
      return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Awaits property filling before the base hook, matching the synchronous OnBeforeSave.
    /// </summary>
    public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct) {
      await CheckAndFillAllPropertiesAsync(context, ct).ConfigureAwait(false);
      return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
    }

    /// <summary>
    /// Deletes every WebLink whose ObjectId is this place's FullId before the base delete runs, so
    /// no links are left pointing to a removed place.
    /// </summary>
    public override bool OnBeforeDelete(BackendBase backend, DataContext context) {
      List<BackendParameter> searchParameters = new() { new BackendParameter("ObjectId", FullId, BackendParameterCompareEnum.EQ) };
      ObjectFabric.DeleteObjects(typeof(WebLink),
        searchParameters,
        context);

      return base.OnBeforeDelete(backend, context);
    }

    /// <summary>
    /// Async counterpart of OnBeforeDelete with the same WebLink cleanup.
    /// </summary>
    public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct) {
      List<BackendParameter> searchParameters = new() {
        new BackendParameter("ObjectId", FullId, BackendParameterCompareEnum.EQ)
      };
      await ObjectFabric.DeleteObjectsAsync(typeof(WebLink), searchParameters, context, ct).ConfigureAwait(false);
      return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
    }

    #endregion

    #region Selemtary data

    /// <summary>
    /// First part of Id; the column mapping sits on the backing field. The setter throws
    /// ArgumentNullException for null and ArgumentException for any trimmed value that is not three
    /// characters long, so ' LON ' is stored as 'LON' while 'LO' throws.
    /// </summary>
    [DataMember]
    [Similar]
    public string IataCode {
      get => _iataCode;
      set {
        ArgumentNullException.ThrowIfNull(value, nameof(value));

        value = value.Trim();
        //Temporary validation for IATA codes
        if( value.Length != 3 ) throw new ArgumentException("Wrong IATA code: " + value);

        //Normal IATA code
        _iataCode = value;
      }
    }

    //identifier
    /// <summary>
    /// Place type char code
    /// </summary>
    [DataMember]
    [DbBackendColumn(IsKey = true, IsCaseSensitive = false, Order = 2)]
    [DbIndex("_id", 2, true)]
    [DbIndex("_cityid", 1)]
    [Similar]
    public char PlaceType { get; set; }


    /// <summary>
    /// The column and key attributes sit on the field rather than the property. The pseudo places
    /// and Unknown also set this field directly, which skips the setter's checks.
    /// </summary>
    [DbBackendColumn(ColumnName = "IataCode", IsKey = true, IsCaseSensitive = false, Order = 1, MaxLength = 3, FixedLength = true)]
    [DbIndex("_id", 1, true)]
    private string _iataCode;

    /// <summary>
    /// Falls back to IataCode when no name is set. For a city, assigning a different name also
    /// copies it into CityEnglishName and raises _updateCityEnglishNames, so OnAfterSave rewrites
    /// the city name on the city's other places. The check reads PlaceType at the moment of
    /// assignment, so the type must be set first.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Name", Order = 3, MaxLength = 100, IsCaseSensitive = false, SearchWithoutDiacritics = true)]
    [Similar]
    public string EnglishName {
      get => _englishName ?? IataCode;
      set {
        if( _englishName != value && PlaceType == PlaceType_City ) {
          _updateCityEnglishNames = true;
          CityEnglishName = value;
        }
        _englishName = value;
      }
    }
    /// <summary>
    /// Raised by the EnglishName setter for cities; FillFromToponym and FillFromGdsPlace clear it
    /// after setting the name.
    /// </summary>
    private bool _updateCityEnglishNames;
    private string _englishName;

    /// <summary>
    /// Get translation for place English name
    /// </summary>
    /// <param name="context">Backend execution context</param>
    /// <param name="useOnlineTranslate">Use online translate if translation not found in DB</param>
    public string GetTranslatedName(DataContext context, bool useOnlineTranslate = false) {
      // Delegates to the Translate extension with IataCode as the second argument; online
      // translation is tried only when useOnlineTranslate is true.
      return EnglishName.Translate(IataCode, context, useOnlineTranslate);
    }

    //des (country code - 2 uppercase latin letters)
    [DataMember]
    [Similar]
    public string CountryCode {
      get => _countryCode;
      set {
        // Only a change from one non-null code to another drops the cached country and
        // CountryName. The first assignment from null keeps both.
        if( _countryCode != null && _countryCode != value ) {
          _country = null;
          CountryName = null;
        }
        _countryCode = value;
      }
    }
    [DbBackendColumn("CountryCode", Order = 10, MaxLength = 2, FixedLength = true, IsCaseSensitive = false)]
    private string _countryCode;


    #region Country name

    /// <summary>
    /// English name of country
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 11, MaxLength = 50, IsCaseSensitive = false)]
    [Similar]
    public string CountryName { get; protected set; }

    #endregion

    #region City

    //EOS for city, equal to IATA code => City
    [DataMember]
    [Similar]
    public string CityCode {
      get => _cityCode;
      set {
        // On a real change the stored city name and the airport and associated-code caches are
        // cleared so they are rebuilt for the new city. The cached _city object is not cleared.
        if( _cityCode != value ) {
          CityEnglishName = null;
          _cityCode = value;
          _allAssociatedPlaceCodes = null;
          _airports = null;
        }
      }
    }
    /// <summary>
    /// Second column of the '_cityid' index after PlaceType, matching the city-wide searches in
    /// GetCityAirports and UpdateCityEnglishNames.
    /// </summary>
    [DbBackendColumn("CityCode", Order = 15, MaxLength = 3, FixedLength = true, IsCaseSensitive = false)]
    [DbIndex("_cityid", 2)]
    private string _cityCode;

    /// <summary>
    /// A city uses its own name. Any other place copies its city's name, or the empty string when
    /// GetCity returns null. A missing CityCode is taken from the resolved city, although GetCity
    /// usually sets it already.
    /// </summary>
    private void FillCityEnglishName(DataContext context) {
      if( PlaceType == PlaceType_City ) {
        CityEnglishName = EnglishName;
        return;
      }

      var place = GetCity(context);

      CityEnglishName = place != null ? place.EnglishName : string.Empty;

      if( PlaceType != PlaceType_City && CityCode == null ) {
        CityCode = place?.IataCode;
      }
    }

    /// <summary>
    /// Async twin of FillCityEnglishName. GetCityAsync does not write CityCode itself, so the last
    /// step here is where the async path records it.
    /// </summary>
    private async Task FillCityEnglishNameAsync(DataContext context, CancellationToken ct) {
      if( PlaceType == PlaceType_City ) {
        CityEnglishName = EnglishName;
        return;
      }

      var place = await GetCityAsync(context, ct).ConfigureAwait(false);

      CityEnglishName = place != null ? place.EnglishName : string.Empty;

      if( PlaceType != PlaceType_City && CityCode == null ) {
        CityCode = place?.IataCode;
      }
    }
    /// <summary>
    /// English name of city (from DB)
    /// </summary>

    [DataMember(Name = nameof(CityEnglishName))]
    [DbBackendColumn("CityName", Order = 16, MaxLength = 50, IsCaseSensitive = false)]
    [Similar]
    protected string CityEnglishName { get; set; }

    /// <summary>
    /// Get city English name
    /// </summary>
    public string GetCityEnglishName(DataContext context) {
      // Derives the city name on first read only. Unlike the save hook, it does not refill a value
      // that equals the Unknown place's name.
      if( CityEnglishName == null ) {
        FillCityEnglishName(context);
      }
      return CityEnglishName;
    }

    /// <summary>
    /// Set city English name
    /// </summary>
    public void SetCityEnglishName(string cityEnglishName) => CityEnglishName = cityEnglishName;
    #endregion

    #region Not DB columns

    /// <summary>
    /// Optional associated codes. Can contain codes of pseudo-places like 'TR1',
    /// countries, regions or countries.
    /// </summary>
    [DataMember]
    [Similar]
    public string[] OptionalAssociatedCodes {
      get => _optionalAssociatedCodes;
      [param: AllowNull]
      set {
        // Null becomes an empty array, so readers never see null. The associated-code cache is
        // cleared because it includes these codes.
        _optionalAssociatedCodes = value ?? Array.Empty<string>();
        _allAssociatedPlaceCodes = null;
      }
    }
    private string[] _optionalAssociatedCodes = Array.Empty<string>();

    /// <summary>
    /// Keeps the optional codes in one comma-separated column. An empty array is written as null,
    /// and reading ' TR1, ,LON ' gives ['TR1', 'LON'] because entries are trimmed and empty ones
    /// removed.
    /// </summary>
    [DbBackendColumn("Associated", Order = 17)]
    protected string AssociatedString {
      get => OptionalAssociatedCodes.Length == 0 ? null : string.Join(",", OptionalAssociatedCodes);
      set => OptionalAssociatedCodes = string.IsNullOrWhiteSpace(value)
        ? []
        : value.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }
    #endregion
    #region Service bits..

    /// <summary>
    /// Origin of the data: 'geonames_toponym' for toponym fills, or the GDS enum name for GDS
    /// records. UpdateSelf treats a blank value as open to automatic updates.
    /// </summary>
    [DbBackendColumn(Order = 20, MaxLength = 200)]
    [DataMember]
    [Similar]
    public string DataSource { get; set; }
    /// <summary>
    /// Origin of TimezoneId: the DataSource at fill time, 'usa_state', 'country_list', or the
    /// city's own source when the zone is inherited.
    /// </summary>
    [DbBackendColumn("TZSource", Order = 21, MaxLength = 50)]
    [DataMember]
    [Similar]
    public string TimezoneSource { get; set; }
    [DataMember]
    [DbBackendColumn(Order = 12)]
    [Similar]
    public double Latitude { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 13)]
    [Similar]
    public double Longitude { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 14)]
    [Similar]
    public int Altitude { get; set; }

    /// <summary>
    /// A new GeoPoint is built from the three stored coordinates on every access.
    /// </summary>
    public GeoPoint AsGeoPoint => new(Latitude, Longitude, Altitude);

    /// <summary>
    /// Returns 0.0 for a null place, the same value as for two places at the same point.
    /// </summary>
    public double Distance(Place p) {
      if( p == null ) return 0.0;
      return AsGeoPoint.Distance(p.AsGeoPoint);
    }

    /// <summary>
    /// Holds either an IANA id or a Windows-style name from the US state table; GetTimeZone
    /// resolves it through NodaTimeHelper and caches the result.
    /// </summary>
    [DbBackendColumn("TimezoneId", Order = 15, MaxLength = 50)]
    [DataMember]
    [Similar]
    public string TimezoneId { get; set; }

    #endregion

    #region Culture stuff
    /// <summary>
    /// Filled by GetCultureId and saved with the row; once set, the lookups here never recompute
    /// it.
    /// </summary>
    [DbBackendColumn("CultureId", Order = 16, MaxLength = 10)]
    [DataMember]
    [Similar]
    public string CultureId { get; set; }
    #endregion

    #endregion

    #region Service information

    /// <summary>
    /// Stored as an int. UpdateSelf(context) acts only when this is above Unknown.
    /// </summary>
    [DbBackendColumn("Confidence", ConvertTo = typeof(int), Order = 32)]
    [DataMember]
    [Similar]
    public DataConfidenceEnum ConfidenceLevel { get; set; }

    [DbBackendColumn(Order = 30)]
    [DataMember]
    public DateTime LastChange { get; set; }

    /// <summary>
    /// UpdateSelf compares this with SystemAuthor to decide whether automatic updates may overwrite
    /// the place.
    /// </summary>
    [DbBackendColumn(Order = 31, MaxLength = 101)]
    [DataMember]
    public string LastAuthor { get; set; }

    #endregion

    #region Web links
    /// <summary>
    /// Get all web links for this place and for city if that place isn't city
    /// </summary>
    public List<WebLink> GetWebLinks(DataContext context) {
      // The Unknown place has no links. For a non-city, the city's links are appended after the
      // place's own; the city is a city itself, so its call adds nothing more.
      if( IataCode == UnknownCodeIata )
        return [];

      List<WebLink> links = WebLink.GetWebLinks(FullId, context, false);
      if( PlaceType != PlaceType_City ) {
        Place city = GetCity(context);
        if( city != null && city.IataCode != UnknownCodeIata )
          links.AddRange(city.GetWebLinks(context));
      }
      return links;
    }
    /// <summary>
    /// In edit mode the list is cached in _webLinks so callers can change it and OnAfterSave saves
    /// it with the place. Outside edit mode a fresh list is read on every call. The third
    /// WebLink.GetWebLinks argument follows the mode.
    /// </summary>
    public List<WebLink> GetOwnWebLinks(DataContext context) {
      if( EditMode ) {
        _webLinks ??= WebLink.GetWebLinks(FullId, context, true);
        return _webLinks;
      } else {
        return WebLink.GetWebLinks(FullId, context, false);
      }
    }
    #endregion

    #region Timezones stuff

    /// <summary>
    /// Resolves the zone on demand, with side effects. When none is stored it runs UpdateSelf, then
    /// copies the city's zone and saves this place, switching to self-edit mode if needed. If the
    /// zone is still blank, a NoTimezoneEmail is sent on every such call. Erroneous codes return
    /// null before any of this.
    /// </summary>
    public string GetTimezoneId(DataContext context) {
      // erroneous IATA
      if( IsErroneous(IataCode) )
        return null;

      if( string.IsNullOrWhiteSpace(TimezoneId) ) {
        UpdateSelf(context);
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          var city = GetCity(context);
          if( PlaceType != PlaceType_City && city != null
          && city.IataCode != UnknownCodeIata && !string.IsNullOrWhiteSpace(city.GetTimezoneId(context)) ) {
            TimezoneId = city.GetTimezoneId(context);
            TimezoneSource = city.TimezoneSource;
            // Save below needs edit mode, so a read-only instance switches itself into edit mode
            // first.
            if( !EditMode )
              SwitchToDangerousSelfEditMode();
            Save(context, EditMode);
          }
        }
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          NoTimezoneEmail.Send(context, IataCode, EnglishName, Id);
        }
      }
      return TimezoneId;
    }

    /// <summary>
    /// Async twin of GetTimezoneId with the same order: UpdateSelfAsync, then the city's zone and a
    /// save, then the e-mail.
    /// </summary>
    public async Task<string> GetTimezoneIdAsync(DataContext context, CancellationToken ct) {
      // erroneous IATA
      if( IsErroneous(IataCode) )
        return null;

      if( string.IsNullOrWhiteSpace(TimezoneId) ) {
        await UpdateSelfAsync(context, ct);
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          var city = await GetCityAsync(context, ct).ConfigureAwait(false);
          if( PlaceType != PlaceType_City && city != null
          && city.IataCode != UnknownCodeIata && !string.IsNullOrWhiteSpace(await city.GetTimezoneIdAsync(context, ct)) ) {
            TimezoneId = await city.GetTimezoneIdAsync(context, ct);
            TimezoneSource = city.TimezoneSource;
            if( !EditMode )
              SwitchToDangerousSelfEditMode();
            await SaveAsync(context, EditMode, ct).ConfigureAwait(false);
          }
        }
        if( string.IsNullOrWhiteSpace(TimezoneId) ) {
          NoTimezoneEmail.Send(context, IataCode, EnglishName, Id);
        }
      }
      return TimezoneId;
    }

    /// <summary>
    /// Sets only the id; the cached _timeZone is not cleared, so GetTimeZone keeps returning any
    /// zone it already resolved.
    /// </summary>
    public void SetTimezoneId(string timezoneId) {
      TimezoneId = timezoneId;
    }

    /// <summary>
    /// Double-checked lookup: the outer null test skips the semaphore once a city is cached, and
    /// the inner test stops a second waiting thread from resolving again. Cities return null and a
    /// CityCode of '---' returns Unknown, both without caching. 'HDQ' maps to EarliestPseudoCity.
    /// Otherwise the city is read by Id (code plus 'C'), then searched in Geonames and saved as a
    /// new city, and last falls back to Unknown with a warning.
    /// </summary>
    public Place GetCity(DataContext context) {
      //Work with cache
      if( _city == null ) {
        _cityLock.Wait();
        try {
          if( _city == null ) {
            //empty for city
            if( PlaceType == PlaceType_City )
              return null;

            // Returning inside the try still releases the semaphore in the finally block.
            if( CityCode == UnknownCodeIata )
              return Unknown;

            if( !string.IsNullOrWhiteSpace(CityCode) ) {
              var cityCode = CityCode;
              if( cityCode == "HDQ" ) {
                _city = EarliestPseudoCity;
              } else
                _city = ObjectFabric.GetObject(typeof(Place), ConstructId(cityCode, PlaceType_City), context) as Place;
            }
            if( _city == null ) {
              // Geonames search by this place's codes and coordinates. The new city gets this
              // place's IataCode as its iata seed and is saved at once.
              var ct = GeonamesHelper.FindCityToponym(IataCode, CityCode, Latitude, Longitude, Altitude);
              if( ct != null ) {
                _city = new Place(context, ct, DataConfidenceEnum.FullData, IataCode);
                _city.Save(context, false);
              } else {
                Log.ForContext(typeof(Place))
                  .Warning("Cannot get city for IataCode={IataCode} and CityCode={CityCode}",
                    IataCode,
                    CityCode);
                _city = Unknown;
              }
            }
            // Aligns CityCode with whatever IataCode the resolved city has, including '---' when
            // the Unknown place was chosen; the setter clears the name and code caches on a
            // change.
            if( _city != null )
              CityCode = _city.IataCode;
          }
        } finally {
          _cityLock.Release();
        }
      }
      return _city;
    }

    /// <summary>
    /// Async twin of GetCity with the same order of sources, except that it does not copy the
    /// resolved city's code into CityCode.
    /// </summary>
    public async Task<Place> GetCityAsync(DataContext context, CancellationToken ct) {
      //Work with cache
      if( _city == null ) {
        await _cityLock.WaitAsync(ct).ConfigureAwait(false);
        try {
          if( _city == null ) {
            //empty for city
            if( PlaceType == PlaceType_City )
              return null;

            if( CityCode == UnknownCodeIata )
              return Unknown;

            if( !string.IsNullOrWhiteSpace(CityCode) ) {
              var cityCode = CityCode;
              if( cityCode == "HDQ" ) {
                _city = EarliestPseudoCity;
              } else
                _city = await ObjectFabric.GetObjectAsync(typeof(Place), ConstructId(cityCode, PlaceType_City), context, false, ct).ConfigureAwait(false) as Place;
            }
            if( _city == null ) {
              var ct2 = await GeonamesHelper.FindCityToponymAsync(IataCode, CityCode, Latitude, Longitude, Altitude, ct)
                .ConfigureAwait(false);
              if( ct2 != null ) {
                _city = new Place(context, ct2, DataConfidenceEnum.FullData, IataCode);
                await _city.SaveAsync(context, false, ct).ConfigureAwait(false);
              } else {
                Log.ForContext(typeof(Place))
                  .Warning("Cannot get city for IataCode={IataCode} and CityCode={CityCode}",
                    IataCode,
                    CityCode);
                _city = Unknown;
              }
            }
          }
        } finally {
          _cityLock.Release();
        }
      }
      return _city;
    }

    /// <summary>
    /// Never returns null: a missing or unknown code gives Country.Unknown, which is cached like a
    /// real country until CountryCode changes.
    /// </summary>
    public Country GetCountry(DataContext context) {
      if( _country == null ) {
        _countryLock.Wait();
        try {
          if( _country == null ) {
            _country = Country.GetByCode(context, CountryCode);
            if( _country == null ) _country = Country.Unknown;
          } // if
        } finally {
          _countryLock.Release();
        }
      }
      return _country;
    }

    /// <summary>
    /// Async twin of GetCountry with the same fallback to Country.Unknown and the same cache.
    /// </summary>
    public async Task<Country> GetCountryAsync(DataContext context, CancellationToken ct) {
      if( _country == null ) {
        await _countryLock.WaitAsync(ct).ConfigureAwait(false);
        try {
          if( _country == null ) {
            Country cnt = await Country.GetByCodeAsync(context, CountryCode, ct).ConfigureAwait(false);
            _country = cnt ?? Country.Unknown;
          } // if
        } finally {
          _countryLock.Release();
        }
      }
      return _country;
    }

    /// <summary>
    /// Converts a wall-clock time at this place to UTC. The Unknown place returns
    /// DateTime.MaxValue, MinValue and MaxValue pass through unchanged, and without a zone the
    /// input is returned as is. AtLeniently maps an ambiguous local time to its earlier instant and
    /// moves a time inside a daylight-saving gap forward by the gap's length, so 02:30 in a
    /// one-hour spring-forward gap is treated as 03:30.
    /// </summary>
    public DateTime LocalTimeToUtc(DataContext context, DateTime localTime) {
      if( this == Unknown ) return DateTime.MaxValue;

      if( localTime == DateTime.MaxValue || localTime == DateTime.MinValue ) return localTime;
      // Resolving the zone can run GetTimezoneId with its database, Geonames and e-mail side
      // effects.
      DateTimeZone tz = GetTimeZone(context);
      return tz != null
          ? tz.AtLeniently(LocalDateTime.FromDateTime(localTime)).ToDateTimeUtc()
          : localTime;
    }

    /// <summary>
    /// Converts UTC to wall-clock time at this place; the result has Kind Unspecified. The Unknown
    /// place returns DateTime.MaxValue, and MinValue and MaxValue pass through.
    /// </summary>
    public DateTime UtcToLocalTime(DataContext context, DateTime utcTime) {
      if( this == Unknown ) return DateTime.MaxValue;

      // Instant.FromDateTimeUtc requires Kind Utc, so any other kind is relabelled as UTC with the
      // same ticks rather than converted.
      if( utcTime.Kind != DateTimeKind.Utc ) utcTime = new DateTime(utcTime.Ticks, DateTimeKind.Utc);
      if( utcTime == DateTime.MaxValue || utcTime == DateTime.MinValue ) return utcTime;

      DateTimeZone tz = GetTimeZone(context);
      return tz != null
          ? Instant.FromDateTimeUtc(utcTime).InZone(tz).ToDateTimeUnspecified()
          : utcTime;
    }

    /// <summary>
    /// Return current datetime in this place
    /// </summary>
    public DateTime Now(DataContext context) => UtcToLocalTime(context, UnitTestHelpers.UtcNow);

    /// <summary>
    /// Returns TZ for this place
    /// </summary>
    public DateTimeZone GetTimeZone(DataContext context) {
      // A zone that cannot be resolved is not cached, so each later call repeats GetTimezoneId and
      // its side effects.
      if( _timeZone != null ) return _timeZone;
      var tzId = GetTimezoneId(context);
      if( !string.IsNullOrWhiteSpace(tzId) ) {
        _timeZone = NodaTimeHelper.TZ.GetTzOrNull(tzId);
      }
      return _timeZone;
    }



    #endregion

    /// <summary>
    /// Async twin of GetTimeZone with the same caching rule.
    /// </summary>
    public async Task<DateTimeZone> GetTimeZoneAsync(DataContext context, CancellationToken ct) {
      if( _timeZone != null ) return _timeZone;
      var tzId = await GetTimezoneIdAsync(context, ct);
      if( !string.IsNullOrWhiteSpace(tzId) ) {
        _timeZone = NodaTimeHelper.TZ.GetTzOrNull(tzId);
      }
      return _timeZone;
    }

    #region Associations

    /// <summary>
    /// Is airport or city associated with this IATA code
    /// </summary>
    public bool IsAssociatedWithCode(DataContext context, string iataCode) {
      // Decides by the length of the normalized code. Two letters compare CountryCode. Three
      // letters handle TR1–TR3, then direct codes, then shared association sets. 'R' plus three
      // letters compares the IATA region. Anything else must parse as a non-zero ContinentEnum, or
      // ArgumentException is thrown.
      if( string.IsNullOrWhiteSpace(iataCode) )
        return false;
      // Trimming and upper-casing make ' fr ' match a place with CountryCode 'FR'.
      string code = iataCode.Trim().ToUpperInvariant();


      //country code
      if( code.Length == 2 ) {
        return CountryCode == code; //is country?
      }
      //pesudo place
      if( code.Length == 3 ) {
        int? areaNumber = default;
        if( code.Equals("TR1", StringComparison.Ordinal) ) {
          areaNumber = 1;
        } else if( code.Equals("TR2", StringComparison.Ordinal) ) {
          areaNumber = 2;
        } else if( code.Equals("TR3", StringComparison.Ordinal) ) {
          areaNumber = 3;
        }
        if( areaNumber.HasValue ) {
          var cnt = GetCountry(context);
          // TR1, TR2 and TR3 are compared with the country's IataArea values 1, 2 and 3.
          return cnt.IataArea == areaNumber;
        }

        //Simple details, city or airport
        if( IataCode == code || CityCode == code || OptionalAssociatedCodes.Any(x => x == code) )
          return true;

        //Get all assossiated codes
        var iataCodesMine = GetAllAssociatedCodes(context);
        //Check self first
        if( iataCodesMine.Any(x => x == code) )
          return true;

        //Collect other places with this IATA code
        List<Place> places = FindOrCreatePlacesByIataCode(code, context);
        //Prepare other sets of codes
        //if other set intersects my set - we are in relationship
        foreach( var place in places ) {
          // Two places count as associated when their association sets share any code, as with two
          // airports whose sets both hold the same city code. Resolving the other places may
          // create and save new ones through FindOrCreatePlacesByIataCode.
          var otherSet = place.GetAllAssociatedCodes(context);
          if( otherSet.Intersect(iataCodesMine).Any() ) return true;
        }
        return false;
      }
      // Region codes lose the leading 'R' before the comparison, so 'RXYZ' is compared as 'XYZ'
      // with the country's IataRegion.
      if( code.Length == 4 && code.StartsWith("R", StringComparison.Ordinal) ) {// 4-letters IATA region code here
        code = code[1..code.Length];
        var cnt = GetCountry(context);
        return string.Equals(cnt.IataRegion, code, StringComparison.Ordinal);
      }

      // Enum.TryParse ignores case here; a parsed value of 0 counts as no continent and falls
      // through to the exception.
      if( Enum.TryParse(code, true, out ContinentEnum continent) && continent != 0 ) {
        var cnt = GetCountry(context);
        return cnt.Continent == continent;
      }
      //other
      throw new ArgumentException("Wrong argument length for IATA code \"" + code + "\"", nameof(code));
    }

    /// <summary>
    /// Is airport or city associated with this IATA code
    /// </summary>
    /// <param name="ct">CancellationToken</param>
    public async Task<bool> IsAssociatedWithCodeAsync(DataContext context, string iataCode, CancellationToken ct) {
      // Same rules as IsAssociatedWithCode, using the async lookups for country, association sets
      // and places.
      if( string.IsNullOrWhiteSpace(iataCode) )
        return false;
      string code = iataCode.Trim().ToUpperInvariant();


      //country code
      if( code.Length == 2 ) {
        return CountryCode == code; //is country?
      }
      //pesudo place
      if( code.Length == 3 ) {
        int? areaNumber = default;
        if( code.Equals("TR1", StringComparison.Ordinal) ) {
          areaNumber = 1;
        } else if( code.Equals("TR2", StringComparison.Ordinal) ) {
          areaNumber = 2;
        } else if( code.Equals("TR3", StringComparison.Ordinal) ) {
          areaNumber = 3;
        }
        if( areaNumber.HasValue ) {
          var cnt = await GetCountryAsync(context, ct).ConfigureAwait(false);
          return cnt.IataArea == areaNumber;
        }

        //Simple details, city or airport
        if( IataCode == code || CityCode == code || OptionalAssociatedCodes.Any(x => x == code) )
          return true;

        //Get all assossiated codes
        string[] mine = await GetAllAssociatedPlaceCodesAsync(context, ct).ConfigureAwait(false);
        //Check self first
        if( mine.Any(x => x == code) )
          return true;

        //Collect other places with this IATA code
        List<Place> others = await FindOrCreatePlacesByIataCodeAsync(code, context, true, ct);
        //Prepare other sets of codes
        //if other set intersects my set - we are in relationship
        foreach( var place in others ) {
          // Same intersection test as the synchronous version, awaiting each place's set in turn.
          var other = await place.GetAllAssociatedPlaceCodesAsync(context, ct).ConfigureAwait(false);
          if( other.Intersect(mine).Any() ) return true;
        }
        return false;
      }
      if( code.Length == 4 && code.StartsWith("R", StringComparison.Ordinal) ) {// 4-letters IATA region code here
        code = code[1..code.Length];
        var cnt = await GetCountryAsync(context, ct).ConfigureAwait(false);
        return string.Equals(cnt.IataRegion, code, StringComparison.Ordinal);
      }

      if( Enum.TryParse(code, true, out ContinentEnum continent) && continent != 0 ) {
        var cnt = await GetCountryAsync(context, ct).ConfigureAwait(false);
        return cnt.Continent == continent;
      }
      //other
      throw new ArgumentException("Wrong argument length for IATA code \"" + code + "\"", nameof(code));
    }

    #region AssociatedCodes

    /// <summary>
    /// Return all known codes without NULL or EmptyString:
    /// 1. IATA
    /// 2. City IATA
    /// 3. Offcial associated IATA
    /// 4. Own airport IATAs
    /// </summary>
    public string[] GetAllAssociatedCodes(DataContext context, bool dropCache = false) {
      // Builds and caches the association set: own IATA and city codes, the optional codes, then
      // the IATA and city codes of every airport of this place's city. OfType drops nulls and
      // Distinct removes repeats. For IataCode 'AAA', CityCode 'BBB', optional ['TR1'] and
      // airports AAA/BBB and CCC/BBB, the result is ['AAA', 'BBB', 'TR1', 'CCC']. The CityCode and
      // OptionalAssociatedCodes setters clear the cache, and dropCache rebuilds it.
      if( dropCache || _allAssociatedPlaceCodes == null )
        _allAssociatedPlaceCodes = new[] { IataCode, CityCode }
          .Concat(OptionalAssociatedCodes)
          .Concat(GetCityAirports(context).SelectMany(x => new[] { x.IataCode, x.CityCode }))
          .OfType<string>()
          .Distinct()
          .ToArray();
      return _allAssociatedPlaceCodes;
    }

    /// <summary>
    /// Return all known codes without NULL or EmptyString:
    /// 1. IATA
    /// 2. City IATA
    /// 3. Offcial associated IATA
    /// 4. Own airport IATAs
    /// </summary>
    /// <param name="ct">CancellationToken</param>
    public async Task<string[]> GetAllAssociatedPlaceCodesAsync(DataContext context, CancellationToken ct, bool dropCache = false) {
      // Builds the same set and shares the same cache field as GetAllAssociatedCodes, so either
      // method can fill the cache for the other.
      if( dropCache || _allAssociatedPlaceCodes == null ) {
        var stage1 = new[] { IataCode, CityCode }
          .Concat(OptionalAssociatedCodes);
        var stage2 = await GetCityAirportsAsync(context, ct).ConfigureAwait(false);
        _allAssociatedPlaceCodes = stage1
          .Concat(stage2.SelectMany(x => new[] { x.IataCode, x.CityCode }))
          .OfType<string>()
          .Distinct()
          .ToArray();
      }
      return _allAssociatedPlaceCodes;
    }

    #endregion

    /// <summary>
    /// Renders a code for people without throwing on unknown input. Countries get their name,
    /// TR1–TR3 a fixed area label, three-letter codes the names of matching places, 'R' region
    /// codes the region name, and continents their display string. Any other or unmatched code is
    /// returned trimmed and upper-cased, and blank input is returned as given.
    /// </summary>
    public static string IataCodeToHumanString(DataContext context, string iataCode) {
      if( string.IsNullOrWhiteSpace(iataCode) )
        return iataCode;

      string code = iataCode.Trim().ToUpperInvariant();
      if( code.Length == 2 ) {
        var cnt = Country.GetByCode(context, code);
        return cnt == null ? code : $"{code} ({cnt.Name})";
      }
      if( code.Length == 3 ) {
        if( code.Equals("TR1", StringComparison.Ordinal) ) {
          return "TC1 (IATA traffic conference area)";
        } else if( code.Equals("TR2", StringComparison.Ordinal) ) {
          return "TC2 (IATA traffic conference area)";
        } else if( code.Equals("TR3", StringComparison.Ordinal) ) {
          return "TC3 (IATA traffic conference area)";
        } else {
          List<Place> places = FindOrCreatePlacesByIataCode(code, context, false);
          // The place lookup passes writeEmail false but may still create and save places.
          // Distinct shows a name once even when several places share it.
          return places.Count == 0 ? code : $"{code} ({string.Join(", ", places.Select(x => x.EnglishName).Distinct())})";
        }
      }
      if( code.Length == 4 && code.StartsWith("R", StringComparison.Ordinal) ) {// 4-letters IATA region code here
        var region = GeoRegion.GetRegionName(code);
        return region == null ? code : $"{code} (IATA region {region})";
      }

      if( Enum.TryParse(code, true, out ContinentEnum continent) && continent != 0 ) {
        return continent.ToHumanString();
      }
      return code;
    }

    /// <summary>
    /// Airports of this city
    /// </summary>
    public List<Place> GetCityAirports(DataContext context) {
      // Cached per instance; a '---', blank or 'HDQ' city code gives a cached empty list without a
      // query. Otherwise it searches airports with this CityCode, ordered by name ascending, and
      // for an airport the result includes the place itself.
      if( _airports != null ) return _airports;
      if( CityCode == UnknownCodeIata ) {
        _airports = [];
        return _airports;
      }

      if( string.IsNullOrWhiteSpace(CityCode) ) {
        _airports = [];
        return _airports;
      }
      string iataCode = CityCode;
      // 'HDQ' is the code of the pseudo city, which has no stored airports.
      if( iataCode == "HDQ" ) {
        _airports = [];
        return _airports;
      }

      List<BackendParameter> searchParams = new() {
        new BackendParameter("CityCode", iataCode, BackendParameterCompareEnum.EQ),
        new BackendParameter("PlaceType", PlaceType_Airport, BackendParameterCompareEnum.EQ),
        new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order),
      };
      _airports = ObjectFabric.SearchObjects<Place>(searchParams, context, false).ToList();
      return _airports;
    }

    /// <summary>
    /// Async twin of GetCityAirports with the same shortcuts and cache.
    /// </summary>
    public async Task<List<Place>> GetCityAirportsAsync(DataContext context, CancellationToken ct) {
      if( _airports != null ) return _airports;
      if( CityCode == UnknownCodeIata ) {
        _airports = [];
        return _airports;
      }

      if( string.IsNullOrWhiteSpace(CityCode) ) {
        _airports = [];
        return _airports;
      }
      string iataCode = CityCode;
      if( iataCode == "HDQ" ) {
        _airports = [];
        return _airports;
      }

      List<BackendParameter> searchParams = new() {
        new BackendParameter("CityCode", iataCode, BackendParameterCompareEnum.EQ),
        new BackendParameter("PlaceType", PlaceType_Airport, BackendParameterCompareEnum.EQ),
        new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order),
      };
      _airports = await ObjectFabric.SearchObjectsAsync<Place>(searchParams, context, false, ct).ConfigureAwait(false);
      return _airports;
    }
    #endregion

    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Short form for logs: code, name and country name, e.g. 'AAA:Name,' while CountryName is
    /// still null.
    /// </summary>
    public override string ToString() => $"{IataCode}:{EnglishName},{CountryName}";

    #region FormattedString

    /// <summary>
    /// Builds an HTML table of the place's details for the new-place e-mails. Rendering has side
    /// effects: GetCountry, GetCity, GetTimezoneId and GetWebLinks may query Geonames, save places
    /// or send a missing-timezone e-mail.
    /// </summary>
    private string ToHtml(DataContext context) {
      StringBuilder html = new StringBuilder(@"<table cellpadding=""0"" cellspacing=""0"" border=""0"">");
      html.AppendFormat(@"<tr><td style=""padding: 10px;"">{1}</td><td  style=""padding: 10px;""><b>{0}</b> {2}</td></tr>",
        IataCode,
        GetPlaceTypeName(PlaceType),
        EnglishName);
      Country country = GetCountry(context);
      html.AppendFormat(@"<tr><td style=""padding: 10px;"">Continent</td><td>{1} [{0}]</td></tr>", country.ContinentCode, country.Continent);
      html.AppendFormat(@"<tr><td style=""padding: 10px;"">Country</td><td>{1} [{0}]</td></tr>", country.ISOCode, country.Name);
      // The city row appears only for non-city places whose city resolves, including the Unknown
      // place.
      if( PlaceType != PlaceType_City ) {
        Place city = GetCity(context);
        if( city != null )
          html.AppendFormat(@"<tr><td style=""padding: 10px;"">City</td><td>{1} [{0}]</td></tr>", CityCode, city.EnglishName);
      }

      // GetTimezoneId is called twice here. The current-time cell is empty when the id cannot be
      // resolved to a NodaTime zone.
      if( !string.IsNullOrWhiteSpace(GetTimezoneId(context)) ) {
        html.AppendFormat(@"<tr><td style=""padding: 10px;"">Timezone</td><td>{0}</td></tr><tr><td style=""padding: 10px;"">Current time</td><td>{1}</td></tr>",
          GetTimezoneId(context),
          GetTimeZone(context)?.CurrentTZTime().ToSmartString());
      } else {
        html
          .Append(@"<tr><td style=""padding: 10px;"">Timezone</td><td>Unknown</td></tr>")
          .Append(@"<tr><td style=""padding: 10px;"">Current time: Unknown</td></tr>");
      }

      var links = GetWebLinks(context);
      if( links != null && links.Count > 0 ) {
        html.Append(@"<tr><td style=""padding: 10px;"">Web links</td><td>&nbsp;</td></tr>");
        foreach( WebLink link in links ) {
          html.AppendFormat(@"<tr><td style=""padding: 10px;"">{0}</td><td><a href=""{1}"">{1}</a></td></tr>",
            link.Title,
            link.Url);
        }
      }

      html.AppendFormat(@"<tr><td style=""padding: 10px;"">Data source</td><td>{0}</td></tr><tr><td style=""padding: 10px;"">TZ source</td><td>{1}</td></tr>",
        DataSource,
        TimezoneSource);
      html.AppendFormat(@"<tr><td style=""padding: 10px;"">Last change</td><td>{0}</td></tr><tr><td style=""padding: 10px;"">Author</td><td>{1}</td></tr>",
        LastChange.ToSmartString(),
        LastAuthor);
      html.Append("</table>");
      return html.ToString();
    }

    /// <summary>
    /// Plain-text twin of ToHtml with the same sections and lookups, using CRLF line ends and tab
    /// indents; asHtml picks one of the two.
    /// </summary>
    public string ToFormattedString(DataContext context, bool asHtml) {
      if( asHtml ) return ToHtml(context);

      StringBuilder str = new StringBuilder();
      str.AppendFormat("{1} - {2} [{0}]\r\n", IataCode, GetPlaceTypeName(PlaceType), EnglishName);
      Country country = GetCountry(context);
      str.AppendFormat("\tContinent: {1} [{0}]\r\n", country.ContinentCode, country.Continent);
      str.AppendFormat("\tCountry: {1} [{0}]\r\n", country.ISOCode, country.Name);
      if( PlaceType != PlaceType_City ) {
        Place city = GetCity(context);
        if( city != null )
          str.AppendFormat("\tCity: {1} [{0}]\r\n", CityCode, city.EnglishName);
      }
      if( !string.IsNullOrWhiteSpace(GetTimezoneId(context)) ) {
        str.AppendFormat("\tTimezone: {0}\r\n\tCurrent time: {1}\r\n",
          GetTimezoneId(context),
          GetTimeZone(context)?.CurrentTZTime().ToSmartString());
      } else {
        str.Append("\tTimezone: Unknown\r\n\tCurrent time: Unknown\r\n");
      }
      var links = GetWebLinks(context);
      if( links != null && links.Count > 0 ) {
        str.AppendLine("\tWebLinks:");
        foreach( WebLink link in links ) {
          str.AppendFormat("\t\t{0}: {1}\r\n", link.Title, link.Url);
        }
      }
      str.AppendFormat("\tData source: {0}\r\n\tTZ source: {1}\r\n",
        DataSource,
        TimezoneSource);
      str.AppendFormat("\tLast change: {0}\r\n\tAuthor: {1}\r\n",
        LastChange.ToSmartString(),
        LastAuthor);
      return str.ToString();
    }

    #endregion

    #region Timezones stuff

    /// <summary>
    /// Update self timezone information.
    /// Return true if simple update is done, procedure was called with current = 'Unknown' dates and PlaceType set
    /// </summary>
    /// <param name="context">Context for database accessing</param>
    public bool UpdateSelf(DataContext context) {
      // Refreshes location and time zone data, then saves once if anything changed. It acts only
      // for places with confidence above Unknown whose DataSource is blank or whose last author is
      // SystemAuthor; other places are left unchanged. Sources are tried in order: Geonames by
      // code, type and coordinates; Geonames by country and name; the US state table from the name
      // suffix; the country table or the capital's zone.
      bool res = false;
      SwitchToDangerousSelfEditMode();
      //Save existing place type
      var savedPlaceType = PlaceType;
      //update timezone information
      if( ConfidenceLevel > DataConfidenceEnum.Unknown
       && (string.IsNullOrWhiteSpace(DataSource) || LastAuthor == SystemAuthor) ) {
        // Self-edit mode was switched on above because this method writes its own properties and
        // saves itself.
        Toponym toponym = GeonamesHelper.FindToponym(IataCode, PlaceType, Latitude, Longitude);
        if( toponym != null ) {
          FillFromToponym(context, toponym, IataCode);
          ConfidenceLevel = DataConfidenceEnum.FullData;
          res = true;
          // FillFromToponym may change PlaceType, and with it Id. In that case the place is saved
          // right away and saved again at the end, since res is true.
          if( savedPlaceType != PlaceType ) {
            Save(context, false);
          }
        } else {
          Log.ForContext(typeof(Place))
            .Information("Cannot get toponym from Geonames for IataCode:{IataCode}, PlaceType:{PlaceType}, Latitude:{Latitude}, Longitude:{Longitude}",
              IataCode,
              PlaceType,
              Latitude,
              Longitude);
          if( string.IsNullOrWhiteSpace(TimezoneId) ) {
            // Tried only when the coordinate search failed and no zone is stored.
            toponym = GeonamesHelper.FindToponymByName(CountryCode, EnglishName);
            if( toponym != null ) {
              FillFromToponym(context, toponym, IataCode);
              ConfidenceLevel = DataConfidenceEnum.FullData;
              res = true;
              if( savedPlaceType != PlaceType ) {
                Save(context, false);
              }
            }
          }

          if( string.IsNullOrWhiteSpace(TimezoneId) ) {

            //for US states timezone
            if( CountryCode == "US" ) {
              //state short name in name
              string[] strings = EnglishName.Split(',');
              if( strings.Length > 1 ) {
                // The state is the text after the last comma: 'Springfield, IL' gives 'IL' and
                // then 'Central Standard Time'. A name without a comma skips this step.
                string state = strings[^1].Trim();
                if( !string.IsNullOrWhiteSpace(state) ) {
                  TimezoneId = GetTimezoneForUsaState(state);
                  if( !string.IsNullOrWhiteSpace(TimezoneId) ) {
                    TimezoneSource = "usa_state";
                    ConfidenceLevel = DataConfidenceEnum.CommonData;
                    res = true;
                  }
                }
              }
            } else { //or whole country
              if( CountryCode != null ) {
                // Non-US places take a zone from the fixed country table or the capital zone from
                // Geonames. A miss is logged as an error and leaves TimezoneId empty.
                TimezoneId = GetTimezoneForCountry(CountryCode);
                if( !string.IsNullOrWhiteSpace(TimezoneId) ) {
                  TimezoneSource = "country_list";
                  ConfidenceLevel = DataConfidenceEnum.CommonData;
                  res = true;
                } else {
                  Log.ForContext(typeof(Place))
                    .Error("Cannot get timezone for country: {CountryCode}", CountryCode);
                }
              }
            }
          }
        }
        //Load city
        if( PlaceType != PlaceType_City ) {
          // Called for its side effect: it resolves and caches the city, and may create and save
          // one from Geonames.
          var city = GetCity(context);
        }
      }
      if( res )
        Save(context, false);
      return res;
    }

    /// <summary>
    /// Async twin of UpdateSelf. It does not save early when the place type changes; it saves once
    /// at the end if updated is true.
    /// </summary>
    public async Task<bool> UpdateSelfAsync(DataContext context, CancellationToken ct) {
      bool updated = false;
      SwitchToDangerousSelfEditMode();
      //Save existing place type
      var savedPlaceType = PlaceType;
      //update timezone information
      if( ConfidenceLevel > DataConfidenceEnum.Unknown
       && (string.IsNullOrWhiteSpace(DataSource) || LastAuthor == SystemAuthor) ) {
        Toponym toponym = await GeonamesHelper.FindToponymAsync(IataCode, PlaceType, Latitude, Longitude, ct).ConfigureAwait(false);
        if( toponym != null ) {
          FillFromToponym(context, toponym, IataCode);
          ConfidenceLevel = DataConfidenceEnum.FullData;
          updated = true;
        } else {
          Log.ForContext(typeof(Place))
            .Information("Cannot get toponym from Geonames for IataCode:{IataCode}, PlaceType:{PlaceType}, Latitude:{Latitude}, Longitude:{Longitude}",
              IataCode,
              PlaceType,
              Latitude,
              Longitude);
          if( string.IsNullOrWhiteSpace(TimezoneId) ) {
            toponym = await GeonamesHelper.FindToponymByNameAsync(CountryCode, EnglishName, ct).ConfigureAwait(false);
            if( toponym != null ) {
              FillFromToponym(context, toponym, IataCode);
              ConfidenceLevel = DataConfidenceEnum.FullData;
              updated = true;
            }
          }

          if( string.IsNullOrWhiteSpace(TimezoneId) ) {

            //for US states timezone
            if( CountryCode == "US" ) {
              //state short name in name
              string[] strings = EnglishName.Split(',');
              if( strings.Length > 1 ) {
                string state = strings[^1].Trim();
                if( !string.IsNullOrWhiteSpace(state) ) {
                  TimezoneId = GetTimezoneForUsaState(state);
                  if( !string.IsNullOrWhiteSpace(TimezoneId) ) {
                    TimezoneSource = "usa_state";
                    ConfidenceLevel = DataConfidenceEnum.CommonData;
                    updated = true;
                  }
                }
              }
            } else { //or whole country
              if( CountryCode != null ) {
                TimezoneId = GetTimezoneForCountry(CountryCode);
                if( !string.IsNullOrWhiteSpace(TimezoneId) ) {
                  TimezoneSource = "country_list";
                  ConfidenceLevel = DataConfidenceEnum.CommonData;
                  updated = true;
                } else {
                  Log.ForContext(typeof(Place))
                    .Error("Cannot get timezone for country: {CountryCode}", CountryCode);
                }
              }
            }
          }
        }
        //Load city
        if( PlaceType != PlaceType_City ) {
          var city = await GetCityAsync(context, ct).ConfigureAwait(false);
        }
      }
      if( updated )
        await SaveAsync(context, false, ct).ConfigureAwait(false);
      return updated;
    }

    /// <summary>
    /// Update self timezone information with specific name.
    /// Return true if simple update is done, procedure was called with current = 'Unknown' dates and PlaceType set
    /// </summary>
    /// <param name="context">Context for database accessing</param>
    /// <param name="name">Name of the city if it is known</param>
    public bool UpdateSelf(DataContext context, string name) {
      // Forced refresh with no confidence or author check: Geonames by code and current type, then
      // by code with type Unknown, then by country and the given name. The place is saved only
      // when one of these finds a toponym.
      bool res = false;
      SwitchToDangerousSelfEditMode();
      var toponym = GeonamesHelper.FindToponym(IataCode, PlaceType, Latitude, Longitude) ?? GeonamesHelper.FindToponym(IataCode, PlaceType_Unknown, Latitude, Longitude) ?? GeonamesHelper.FindToponymByName(CountryCode, name);
      if( toponym != null ) {
        FillFromToponym(context, toponym, IataCode);
        Save(context, false);
        res = true;
      }
      return res;
    }
    #endregion


    /// <summary>
    /// Picks a booking reference for notification e-mails from objects held by the context: the PNR
    /// of the only GdsBooking, or else the part before the first '/' of the only optimization
    /// record's GdsBookingId. Zero or several candidates give null.
    /// </summary>
    private static string GetPnr(DataContext context) {
      GdsBooking[] bookings = context.GetObjects<GdsBooking>();
      if( bookings.Length == 1 ) {
        //we have only one booking - this is the best case
        return bookings[0].PNR;
      } else {
        GdsBookingOptimizationData[] infos = context.GetObjects<GdsBookingOptimizationData>();
        if( infos.Length == 1 ) {
          // Split keeps the text before the first '/', so 'ABC123/2' gives 'ABC123'.
          return infos[0].GdsBookingId.Split('/')[0];
        }
      } //if                
      return null;
    }
    #endregion

    #region Static methods

    /// <summary>
    /// volatile makes the fully built instance visible to threads that skip the lock.
    /// </summary>
    private static volatile Place _unknown;
    /// <summary>
    /// Shared placeholder with IATA and city code '---', type Unknown and the localized unknown
    /// name. Fields are set directly so the setters' checks and side effects do not run. Other
    /// methods compare against this instance to skip lookups.
    /// </summary>
    public static Place Unknown {
      get {
        if( _unknown != null ) return _unknown;

        lock( _metaPlaceLock ) {
          _unknown ??= new Place {
            _iataCode = UnknownCodeIata,
              _cityCode = UnknownCodeIata, //I fill with constant - I use this name for queries in DB
              _englishName = GlobalStrings.Unknown
          };
        }

        return _unknown;
      }
    }

    /// <summary>
    /// Reads the distinct IATA codes directly from the Place table with raw SQL on the default
    /// backend's connection, bypassing ObjectFabric. Throws InvalidOperationException when no
    /// default backend is set; the connection, command and reader are disposed by their using
    /// blocks.
    /// </summary>
    public static string[] GetAllIataCodesFromDb(DataContext context) {
      List<string> list = new List<string>();
      using( DbConnection conn = (ObjectFabric.DefaultDbBackend ?? throw new InvalidOperationException("DefaultDbBackend not set")).Connection ) {
        conn.Open();
        using( DbCommand command = conn.Command("select distinct IataCode from Place") ) {
          using( DbDataReader reader = command.ExecuteReader() ) {
            while( reader.Read() ) list.Add(reader.GetString(0));
          }
        }
      }
      return list.ToArray();
    }

    /// <summary>
    /// Returns every stored place with this code, whatever type is requested. The list is sorted
    /// only when it is non-empty and the type is Unknown or present: cities first, then airports,
    /// railway stations, bus stations, then other types by char value, so ['P', 'A', 'C'] becomes
    /// ['C', 'A', 'P']. When the requested type is absent, the backend's order is kept.
    /// </summary>
    public static List<Place> SearchInDb(string iataCode, DataContext context, char placeType) {
      List<BackendParameter> searchParams = new() {
        new BackendParameter("IataCode", iataCode, BackendParameterCompareEnum.EQ)
      };

      List<Place> list = ObjectFabric.SearchObjects<Place>(searchParams, context).ToList();
      if( list.Count != 0 && (placeType == PlaceType_Unknown || list.Any(p => p.PlaceType == placeType))) {
        // List.Sort is not stable, so places of the same type may change their relative order.
        list.Sort((x, y) => {
          if( x.PlaceType == y.PlaceType ) return 0;
          if( x.PlaceType == PlaceType_City ) return -1;
          if( y.PlaceType == PlaceType_City ) return 1;
          if( x.PlaceType == PlaceType_Airport ) return -1;
          if( y.PlaceType == PlaceType_Airport ) return 1;
          if( x.PlaceType == PlaceType_Railstation ) return -1;
          if( y.PlaceType == PlaceType_Railstation ) return 1;
          if( x.PlaceType == PlaceType_BusStation ) return -1;
          if( y.PlaceType == PlaceType_BusStation ) return 1;
          return Comparer<char>.Default.Compare(x.PlaceType, y.PlaceType);
        });
      }
      return list;
    }

    /// <param name="ct">CancellationToken</param>
    public static async Task<List<Place>> SearchInDbAsync(string iataCode, DataContext context, char placeType, CancellationToken ct) {
      // Unlike SearchInDb, 'HDQ' returns the pseudo city without a query.
      if( iataCode == "HDQ" )
        return [EarliestPseudoCity];

      List<BackendParameter> searchParams = new() {
        new BackendParameter("IataCode", iataCode, BackendParameterCompareEnum.EQ)
      };

      List<Place> list = (await ObjectFabric.SearchObjectsAsync<Place>(searchParams, context, false, ct).ConfigureAwait(false)).ToList();
      if( list.Count != 0 && (placeType == PlaceType_Unknown || list.Any(p => p.PlaceType == placeType)) ) {
        list.Sort((x, y) => {
          if( x.PlaceType == y.PlaceType ) return 0;
          if( x.PlaceType == PlaceType_City ) return -1;
          if( y.PlaceType == PlaceType_City ) return 1;
          if( x.PlaceType == PlaceType_Airport ) return -1;
          if( y.PlaceType == PlaceType_Airport ) return 1;
          if( x.PlaceType == PlaceType_Railstation ) return -1;
          if( y.PlaceType == PlaceType_Railstation ) return 1;
          if( x.PlaceType == PlaceType_BusStation ) return -1;
          if( y.PlaceType == PlaceType_BusStation ) return 1;
          return Comparer<char>.Default.Compare(x.PlaceType, y.PlaceType);
        });
      }
      return list;
    }

    /// <summary>
    /// Main lookup behind the single-place methods. Input must be exactly three letters A–Z and not
    /// an erroneous code; 'ZZZ' and 'HDQ' return pseudo places without touching the backend.
    /// Otherwise stored places win outright; failing that, Geonames toponyms become new places, at
    /// most one per type; failing that, each GDS is asked until one yields a place of the wanted
    /// type. New places are saved and announced by e-mail when writeEmail is set.
    /// </summary>
    public static List<Place> FindOrCreatePlacesByIataCode(string iataCode, DataContext parentContext, bool writeEmail = true, char placeType = PlaceType_Unknown) {
      if( string.IsNullOrWhiteSpace(iataCode) )
        return [];
      //NOTE: I filter all bullshit
      if( iataCode == "ARUNK" || iataCode.Length != 3 || iataCode.Any(c => "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(c) == -1) )
        return new List<Place>();

      //check for erroneous IATA
      if( IsErroneous(iataCode) )
        return new List<Place>();

      List<Place> list = new List<Place>(); //it will be the result

      if( iataCode == UnknownCodeIata ) {
        list.Add(Unknown);
        return list;
      } else if( iataCode == GmtPseudoIata ) {
        // 'ZZZ' picks the GMT pseudo variant by requested type: city, airport, or the typeless
        // place for any other type.
        switch( placeType ) {
          case PlaceType_City: list.Add(GmtPseudoCity); break;
          case PlaceType_Airport: list.Add(GmtPseudoAirport); break;
          default: list.Add(GmtPseudoPlace); break;
        }
        return list;
      } else if( iataCode == "HDQ" ) {
        list.Add(EarliestPseudoCity);
        return list;
      } else {

        try {
          //1. GET FROM DB
          //Try to find timezone in local DB
          list = SearchInDb(iataCode, parentContext, placeType);
          // Any stored place ends the search; the finally block below still runs on this return.
          if( list.Count > 0 ) return list;

          //2. Get place by geonames toponym search
          Place placeWithCoordinates = list.FirstOrDefault(p => Math.Abs(p.Latitude) > double.Epsilon && Math.Abs(p.Longitude) > double.Epsilon && p.PlaceType == PlaceType_Airport);
          placeWithCoordinates ??= list.FirstOrDefault(p => Math.Abs(p.Latitude) > double.Epsilon && Math.Abs(p.Longitude) > double.Epsilon);
          var useIata = true;
          List<Toponym> toponyms;
          // With an empty list or an Unknown type, toponyms are searched by IATA code and useIata
          // stays true, so every returned toponym is considered.
          if( list.Count == 0 || placeType == PlaceType_Unknown || placeWithCoordinates == null )
            toponyms = GeonamesHelper.FindToponyms(iataCode);
          else {
            toponyms = GeonamesHelper.FindToponymsNear(placeWithCoordinates.Latitude, placeWithCoordinates.Longitude, placeType, iataCode);
            useIata = false;
          }
          if( toponyms != null && toponyms.Count != 0 ) {
            foreach( var toponym in toponyms ) {
              if( !useIata ) {
                if( ConvertToponymPlaceType(toponym) != placeType ) {
                  continue;
                }
              }
              // The constructor already saves a Wikipedia link and translations for the toponym,
              // even if the place is not kept below.
              Place place = new(parentContext, toponym, DataConfidenceEnum.FullData, iataCode);
              //search for "weak" places
              if( list.All(p => p.PlaceType != place.PlaceType) ) {
                if( !place.EditMode )
                  place = (Place)place.StartEdit(parentContext);
                // The e-mail goes out only when the save succeeds and the requested type is
                // Unknown or not yet in the list.
                if( place.Save(parentContext, false) && writeEmail && (placeType == PlaceType_Unknown || list.All(p => p.PlaceType != placeType)) ) {
                  NewPlaceAutoCreateEmail.Send(parentContext,
                    place.DataSource,
                    GetPlaceTypeName(place.PlaceType),
                    place.IataCode,
                    GetPnr(parentContext),
                    place.ToFormattedString(parentContext, true),
                    place.ToFormattedString(parentContext, false),
                    place.Id,
                    place.EnglishName,
                    null);
                }
                // The place is added to the result even when Save returned false.
                list.Add(place);
              }
            }
          }

          //3. Get place by GDS found place
          if( list.Count == 0 || (placeType != PlaceType_Unknown && list.All(p => p.PlaceType != placeType)) ) {
            using DataContext context = new DataContext(parentContext, false, false, null);
            //Get all avilable and possible GDSs
            List<GdsEnum> gdsList = new List<GdsEnum>(context.GetObjects<GdsSession>()
              .Select(x => x.GDSType)
              .Distinct());
            // GDS types that have a session in the context come first, followed by every other
            // possible type, so each GDS is queried at most once.
            foreach( var gdsType in GdsBackendBase.PossibleGdsTypes ) {
              if( !gdsList.Contains(gdsType) )
                gdsList.Add(gdsType);
            }
            //try all GDSs
            foreach( GdsEnum gds in gdsList ) {
              // GDS records are read through the GDS-specific fabric in the child context created
              // above, which the using declaration disposes at the end of this block.
              try {
                string fabricName = GdsBackendBase.Gds2FabricName(gds);
                GdsPlace gdsPlace = ObjectFabric.GetObject(typeof(GdsPlace), GdsPlace.PrepareId(gds, iataCode), context, fabricName, false) as GdsPlace;
                if( gdsPlace != null ) {
                  // A GDS record whose name and country match a toponym gives a CreatedByName
                  // place. Otherwise the place is built from the GDS record alone with
                  // MinimalData.
                  Toponym toponym = GeonamesHelper.FindToponymByName(gdsPlace.CountryCode, gdsPlace.Name);
                  if( toponym != null ) {
                    Place place = new(context, toponym, DataConfidenceEnum.CreatedByName, iataCode);
                    //search for "weak" places
                    if( list.All(p => p.PlaceType != place.PlaceType) ) {
                      if( place.Save(context, false) ) {
                        list.Add(place);
                        if( placeType == PlaceType_Unknown || place.PlaceType == placeType ) {
                          if( writeEmail )
                            NewPlaceAutoCreateEmail.Send(context,
                              place.DataSource,
                              GetPlaceTypeName(place.PlaceType),
                              place.IataCode,
                              GetPnr(context),
                              place.ToFormattedString(context, true),
                              place.ToFormattedString(context, false),
                              place.Id,
                              place.EnglishName,
                              null);
                          // Stops at the first saved place of the requested type (any type when
                          // Unknown), skipping later GDSs and the no-place e-mail after the try.
                          return list;
                        }
                      }
                    }
                  } else {
                    // Same keep-and-announce steps as the toponym branch, for a record without a
                    // matching toponym.
                    Place place = new(gdsPlace, DataConfidenceEnum.MinimalData);
                    //search for "weak" places
                    if( list.All(p => p.PlaceType != place.PlaceType) ) {
                      if( place.Save(context, false) ) {
                        list.Add(place);
                        if( placeType == PlaceType_Unknown || place.PlaceType == placeType ) {
                          if( writeEmail )
                            NewPlaceAutoCreateEmail.Send(context,
                              place.DataSource,
                              GetPlaceTypeName(place.PlaceType),
                              place.IataCode,
                              GetPnr(context),
                              place.ToFormattedString(context, true),
                              place.ToFormattedString(context, false),
                              place.Id,
                              place.EnglishName,
                              null);
                          return list;
                        }
                      }
                    }
                  }
                }
              } catch( Exception error ) {
                // A failing GDS is logged and the next one is tried.
                Log.ForContext(typeof(Place))
                  .Warning(error, "FindOrCreatePlacesByIataCode IATA:{IataCode} GDS:{Gds}", iataCode, gds);
              }
            }
          }
        } finally {
          //NOTE: for "LTN" we update corresponding city to "LON"
          if( iataCode == "LTN" && list.Count > 0 ) {
            // Runs on every exit from the try, including the early returns, so every place for
            // 'LTN' is reported with CityCode 'LON'. The change is made in memory only and not
            // saved here.
            foreach( Place place in list ) {
              place.CityCode = "LON";
            }
          }
        }
        //NOTE: if we found only brief details - we write an email
        if( writeEmail && placeType != PlaceType_Unknown && list.All(p => p.PlaceType != placeType) ) {
          // Sent when a specific type was requested and none of the found places has it, listing
          // what was found; send failures are logged and not rethrown.
          try {
            NoPlaceEmail.Send(parentContext, iataCode, GetPnr(parentContext), GetPlaceTypeName(placeType), list.Count == 0 ? null : $"Found places:\r\n{string.Join("\r\n", list.Select(p => $"{GetPlaceTypeName(p.PlaceType)}: {p.EnglishName}"))}");
          } catch(Exception error) {
            Log.ForContext(typeof(Place)).Fatal(error, "FindOrCreatePlacesByIataCode({IataCode}) sending e-mail exception", iataCode);
          }
        }
        return list;
      }
    }

    /// <summary>
    /// Get places by IATA code from DB or find and save to DB required location details from geonames.
    /// Return first place with required placeType or first place with same IATA.
    /// APPLICATION LOGIC!!!
    /// </summary>
    /// <param name="iataCode">IATA code</param>
    /// <param name="placeType">PlaceType char code</param>
    /// <param name="context">Backend execution context</param>
    public static Place FindOrCreatePlaceByIataCode(string iataCode, char placeType, DataContext context) {
      //Check if iataCode is valid
      if( string.IsNullOrEmpty(iataCode) || iataCode.Length != 3 || iataCode.Any(c => "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(c) == -1) )
        return null;

      //check for erroneous IATA
      if( IsErroneous(iataCode) )
        return null;

      // Invalid or erroneous codes return null above. The choice order is the requested type, then
      // a city, then an Unknown-type place, then the first found. A non-city fallback is swapped
      // for its city when GetCity yields a real one: asking for a railway station when only an
      // airport exists picks the airport and then returns its city. With no places at all, a new
      // unsaved place carrying only the code is returned.
      if( iataCode == UnknownCodeIata )
        return Unknown;

      if( iataCode == "HDQ" ) {
        return EarliestPseudoCity;
      }

      List<Place> places = FindOrCreatePlacesByIataCode(iataCode, context, true, placeType);

      //Found with required place type
      Place tmp = places.FirstOrDefault(p => p.PlaceType == placeType);
      if( tmp == null ) {
        tmp ??= places.FirstOrDefault(x => x.PlaceType == PlaceType_City);
        if( tmp == null ) {
          tmp = places.FirstOrDefault(x => x.PlaceType == PlaceType_Unknown) ?? places.FirstOrDefault();
        }
        if( tmp != null && tmp.PlaceType != PlaceType_City ) {
          var city = tmp.GetCity(context);
          if( city != null && city.IataCode != UnknownCodeIata )
            tmp = city;
        }
      }
      tmp ??= new Place { IataCode = iataCode };
      return tmp;
    }

    /// <summary>
    /// Async twin of FindOrCreatePlacesByIataCode with stricter rules. Cancellation returns an
    /// empty list at most checkpoints. Geonames places get their derived properties filled and are
    /// kept only when their IATA or city code equals the requested code and the save succeeds. GDS
    /// places are added even if saving fails, skipped when their Id is already present, and have
    /// their inner airports linked to the GDS city. Other exceptions are logged and rethrown.
    /// </summary>
    public static async Task<List<Place>> FindOrCreatePlacesByIataCodeAsync(string iataCode, DataContext parentContext, bool writeEmail = true, CancellationToken ct = default, char placeType = PlaceType_Unknown) {
      List<Place> result = [];
      //NOTE: I filter all bullshit
      if( string.IsNullOrWhiteSpace(iataCode)
       || iataCode == "ARUNK"
       || iataCode.Length != 3 || iataCode.Any(c => "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(c) == -1) )
        return result;

      //check for erroneous IATA
      if( IsErroneous(iataCode) )
        return new List<Place>();

      if( iataCode == UnknownCodeIata ) {
        result.Add(Unknown);
        return result;
      } else if( iataCode == GmtPseudoIata ) {
        switch( placeType ) {
          case PlaceType_City: result.Add(GmtPseudoCity); break;
          case PlaceType_Airport: result.Add(GmtPseudoAirport); break;
          default: result.Add(GmtPseudoPlace); break;
        }
        return result;
      } else if( iataCode == "HDQ" ) {
        result.Add(EarliestPseudoCity);
        return result;
      } else {

        try {
          //1. GET FROM DB
          //Try to find timezone in local DB
          result = await SearchInDbAsync(iataCode, parentContext, placeType, ct).ConfigureAwait(false);
          // A stored hit or a cancellation ends the search here; the finally block still applies
          // the 'LTN' rule.
          if( result.Count > 0 || ct.IsCancellationRequested ) return result;

          //2. Get place by geonames toponym search
          Place placeWithCoordinates = result.FirstOrDefault(p => Math.Abs(p.Latitude) > double.Epsilon && Math.Abs(p.Longitude) > double.Epsilon && p.PlaceType == PlaceType_Airport);
          placeWithCoordinates ??= result.FirstOrDefault(p => Math.Abs(p.Latitude) > double.Epsilon && Math.Abs(p.Longitude) > double.Epsilon);
          bool useIata = true;
          List<Toponym> toponyms;
          if( result.Count == 0 || placeType == PlaceType_Unknown || placeWithCoordinates == null )
            toponyms = await GeonamesHelper.FindToponymsAsync(iataCode, ct).ConfigureAwait(false);
          else {
            // A near-coordinates search keeps only toponyms whose converted type equals placeType,
            // because useIata becomes false.
            toponyms = await GeonamesHelper.FindToponymsNearAsync(placeWithCoordinates.Latitude, placeWithCoordinates.Longitude, placeType, iataCode, ct);
            useIata = false;
          }
          if( ct.IsCancellationRequested ) return [];
          if( toponyms != null && toponyms.Count != 0 ) {
            foreach( var toponym in toponyms ) {
              if( !useIata ) {
                if( ConvertToponymPlaceType(toponym) != placeType ) {
                  continue;
                }
              }
              Place place = new(parentContext, toponym, DataConfidenceEnum.FullData, iataCode);
              //search for "weak" places
              if( result.All(p => p.PlaceType != place.PlaceType) ) {
                if( !place.EditMode )
                  place = (Place)place.StartEdit(parentContext);
                // Filling derived properties before the save can set CityCode from the resolved
                // city, which the code check below then uses.
                await place.CheckAndFillAllPropertiesAsync(parentContext, ct).ConfigureAwait(false);
                if( ct.IsCancellationRequested ) return [];
                // A toponym whose IATA and city codes both differ from the requested code is
                // dropped, and no e-mail is sent for it.
                if( (place.IataCode == iataCode || place.CityCode == iataCode) && await place.SaveAsync(parentContext, false, ct).ConfigureAwait(false) ) {
                  if (writeEmail && (placeType == PlaceType_Unknown || result.All(p => p.PlaceType != placeType))) {
                    NewPlaceAutoCreateEmail.Send(parentContext,
                      place.DataSource,
                      GetPlaceTypeName(place.PlaceType),
                      place.IataCode,
                      GetPnr(parentContext),
                      place.ToFormattedString(parentContext, true),
                      place.ToFormattedString(parentContext, false),
                      place.Id,
                      place.EnglishName,
                      null);
                  }
                  result.Add(place);
                }
              }
            }
          }

          //3. Get place by GDS found place
          if( result.Count == 0 || (placeType != PlaceType_Unknown && result.All(p => p.PlaceType != placeType)) ) {
            // The child context is created without using, so the finally block below disposes it.
            DataContext context = new DataContext(parentContext, false, false, null);
            try {
              //Get all avilable and possible GDSs
              List<GdsEnum> gdsList = new List<GdsEnum>(context.GetObjects<GdsSession>()
                .Select(x => x.GDSType)
                .Distinct());
              foreach( var gdsType in GdsBackendBase.PossibleGdsTypes ) {
                if( !gdsList.Contains(gdsType) )
                  gdsList.Add(gdsType);
              }
              //try all GDSs
              foreach( GdsEnum gds in gdsList ) {
                if( ct.IsCancellationRequested ) return [];
                try {
                  string fabricName = GdsBackendBase.Gds2FabricName(gds);
                  // Reads the GDS record through the GDS-specific fabric, as in the synchronous
                  // method.
                  GdsPlace gdsPlace = await ObjectFabric.GetObjectAsync(typeof(GdsPlace), GdsPlace.PrepareId(gds, iataCode), context, fabricName, false, ct).ConfigureAwait(false) as GdsPlace;
                  if( gdsPlace != null ) {
                    Toponym toponym = await GeonamesHelper.FindToponymByNameAsync(gdsPlace.CountryCode, gdsPlace.Name, ct);
                    if( toponym != null ) {
                      Place place = new(context, toponym, DataConfidenceEnum.CreatedByName, iataCode);
                      //search for "weak" places
                      if( result.All(p => p.PlaceType != place.PlaceType) ) {
                        if( ct.IsCancellationRequested ) return [];
                        await place.CheckAndFillAllPropertiesAsync(context, ct).ConfigureAwait(false);
                        // If filling left the place with neither code equal to the requested one,
                        // the place is rebuilt from the GDS record alone with MinimalData.
                        if( place.IataCode != iataCode && place.CityCode != iataCode )
                          place = new Place(gdsPlace, DataConfidenceEnum.MinimalData);
                        //weird
                        if( result.Any(x => x.Id == place.Id) ) {
                          continue;
                        }
                        result.Add(place);
                        if( await place.SaveAsync(context, false, ct).ConfigureAwait(false) ) {
                          if( writeEmail )
                            NewPlaceAutoCreateEmail.Send(context,
                              place.DataSource,
                              GetPlaceTypeName(place.PlaceType),
                              place.IataCode,
                              GetPnr(context),
                              place.ToFormattedString(context, true),
                              place.ToFormattedString(context, false),
                              place.Id,
                              place.EnglishName,
                              null);
                        }
                        if( ct.IsCancellationRequested ) return [];
                        // Each airport listed on the GDS record is resolved and may be moved to
                        // this GDS city; see ProcessInnerAirportsAsync.
                        if( gdsPlace.AirportCodes?.Length > 0 ) {
                          await ProcessInnerAirportsAsync(context, gdsPlace, ct).ConfigureAwait(false);
                        }
                        if( placeType == PlaceType_Unknown || place.PlaceType == placeType ) {
                          // With several results, the list is narrowed before returning: to
                          // entries of the requested type if any, else to entries with a known
                          // type. With placeType 'A', ['C', 'A'] becomes ['A']. With placeType
                          // Unknown the first test looks for Unknown-type entries, so ['C', 'U']
                          // becomes ['U'] while ['C', 'A'] stays as it is.
                          if( result.Count > 1 ) {
                            if( result.Any(x => x.PlaceType == placeType) )
                              result = result.Where(x => x.PlaceType == placeType).ToList();
                            else if( result.Any(x => x.PlaceType != PlaceType_Unknown) )
                              result = result.Where(x => x.PlaceType != PlaceType_Unknown).ToList();
                          }
                          return result;
                        }
                      }
                    } else {
                      // Same steps as the toponym branch, for a GDS record that has no matching
                      // toponym.
                      Place place = new(gdsPlace, DataConfidenceEnum.MinimalData);
                      if( ct.IsCancellationRequested ) return [];
                      //search for "weak" places
                      if( result.All(p => p.PlaceType != place.PlaceType) ) {
                        await place.CheckAndFillAllPropertiesAsync(context, ct).ConfigureAwait(false);
                        if( place.IataCode != iataCode && place.CityCode != iataCode )
                          place = new Place(gdsPlace, DataConfidenceEnum.MinimalData);
                        //weird
                        if( result.Any(x => x.Id == place.Id) ) {
                          continue;
                        }
                        result.Add(place);
                        if( await place.SaveAsync(context, false, ct).ConfigureAwait(false) ) {
                          if( writeEmail )
                            NewPlaceAutoCreateEmail.Send(context,
                              place.DataSource,
                              GetPlaceTypeName(place.PlaceType),
                              place.IataCode,
                              GetPnr(context),
                              place.ToFormattedString(context, true),
                              place.ToFormattedString(context, false),
                              place.Id,
                              place.EnglishName,
                              null);
                        }
                        if( ct.IsCancellationRequested ) return [];
                        if( gdsPlace.AirportCodes?.Length > 0 ) {
                          await ProcessInnerAirportsAsync(context, gdsPlace, ct).ConfigureAwait(false);
                        }
                        if( placeType == PlaceType_Unknown || place.PlaceType == placeType ) {
                          if( result.Count > 1 ) {
                            if( result.Any(x => x.PlaceType == placeType) )
                              result = result.Where(x => x.PlaceType == placeType).ToList();
                            else if( result.Any(x => x.PlaceType != PlaceType_Unknown) )
                              result = result.Where(x => x.PlaceType != PlaceType_Unknown).ToList();
                          }
                          return result;
                        }
                      }
                    }
                  }
                } catch(Exception error) {
                  Log.ForContext(typeof(Place)).Warning(error, "FindOrCreatePlacesByIataCode IATA:{IataCode} GDS:{Gds}", iataCode, gds);
                }
              }
            }
            finally {
              // Manual disposal of the child context created above without using.
              if( context!= null)
                await context.DisposeAsync();
            }//try
          }
        } catch( Exception error ) {
          // Unlike failures inside the per-GDS loop, any other exception is logged and rethrown to
          // the caller.
          Log.ForContext(typeof(Place)).Error(error, "{MethodName}", "FindOrCreatePlaceByIataCodeAsync");
          throw;
        } finally {
          //NOTE: for "LTN" we update corresponding city to "LON"
          if( iataCode == "LTN" && result.Count > 0 ) {
            foreach( Place place in result ) {
              place.CityCode = "LON";
            }
          }
        }
        //NOTE: if we found only brief details - we write an email
        if( !ct.IsCancellationRequested & writeEmail && placeType != PlaceType_Unknown && result.All(p => p.PlaceType != placeType) ) {
          // Same no-place e-mail as the synchronous method, skipped after cancellation; here a
          // send failure is not caught.
          NoPlaceEmail.Send( parentContext, iataCode, GetPnr(parentContext), GetPlaceTypeName(placeType), result.Count == 0 ? null : $"Found places:\r\n{string.Join("\r\n", result.Select(p => $"{GetPlaceTypeName(p.PlaceType)}: {p.EnglishName}"))}");
        }
        return result;
      }

    }

    /// <summary>
    /// For each airport code on a GDS city record, the airport is found or created. When its
    /// CityCode differs from the record's, it is moved to that city with the record's name and
    /// CommonData confidence, but only if it had no city code or its confidence is at least
    /// CommonData. Each change is saved at once. Resolving an airport can re-enter
    /// FindOrCreatePlacesByIataCodeAsync and so create further places.
    /// </summary>
    private static async Task ProcessInnerAirportsAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct) {
      if( gdsPlace.AirportCodes == null || gdsPlace.AirportCodes.Length == 0 )
        return;

        foreach( string airportCode in gdsPlace.AirportCodes ) {
          var airport = await FindOrCreatePlaceByIataCodeAsync(airportCode, PlaceType_Airport, context, ct).ConfigureAwait(false);
          if( airport != null && airport.CityCode != gdsPlace.CityCode && (string.IsNullOrWhiteSpace(airport.CityCode) || airport.ConfidenceLevel >= DataConfidenceEnum.CommonData)) {
            // CityEnglishName is set directly, which skips the lookup FillCityEnglishName would
            // do.
            airport.CityCode = gdsPlace.CityCode;
            airport.CityEnglishName = gdsPlace.Name;
            airport.ConfidenceLevel = DataConfidenceEnum.CommonData;
            await airport.SaveAsync(context, false, ct).ConfigureAwait(false);
          }
        }
    }

    /// <summary>
    /// Get places by IATA code from DB or find and save to DB required location details from geonames.
    /// Return first place with required placeType or first place with same IATA.
    /// APPLICATION LOGIC!!!
    /// </summary>
    /// <param name="iataCode">IATA code</param>
    /// <param name="placeType">PlaceType char code</param>
    /// <param name="context">Backend execution context</param>
    /// <param name="ct">CancellationToken</param>
    public static async Task<Place> FindOrCreatePlaceByIataCodeAsync(string iataCode, char placeType, DataContext context, CancellationToken ct) {
      //Check if iataCode is valid
      if( string.IsNullOrEmpty(iataCode) || iataCode.Length != 3 || iataCode.Any(c => "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(c) == -1) )
        return null;

      //check for erroneous IATA
      if( IsErroneous(iataCode) )
        return null;

      // Same validation and choice order as FindOrCreatePlaceByIataCode, but when nothing is found
      // this returns null instead of a new unsaved place.
      if( iataCode == UnknownCodeIata )
        return Unknown;

      if( iataCode == "HDQ" ) {
        return EarliestPseudoCity;
      }

      List<Place> places = await FindOrCreatePlacesByIataCodeAsync(iataCode, context, true, ct, placeType).ConfigureAwait(false);

      //Found with required place type
      Place result = places.FirstOrDefault(p => p.PlaceType == placeType);
      if( result == null ) {
        result = places.FirstOrDefault(x => x.PlaceType == PlaceType_City)
                   ?? places.FirstOrDefault(x => x.PlaceType == PlaceType_Unknown)
                   ?? places.FirstOrDefault();
        if( result != null && result.PlaceType != PlaceType_City ) {
          var city = await result.GetCityAsync(context, ct).ConfigureAwait(false);
          if( city != null && city.IataCode != UnknownCodeIata )
            result = city;
        }
      }
      return result;
    }

    /// <summary>
    /// Get place by name and country ISO code from DB or find and save to DB required location details from geonames.
    /// APPLICATION LOGIC!!!
    /// </summary>
    /// <param name="name">Place name</param>
    /// <param name="countryIsoCode">Country's ISO code</param>
    /// <param name="context">Backend execution context</param>
    /// <param name="placeType">PlaceType char code</param>
    public static Place FindOrCreatePlaceByName(string name, string countryIsoCode, char placeType, DataContext context) {
      // Finds a place by exact name, country and type, or else creates one from Geonames. A code
      // that is a key of the US state table and is not known as a country is treated as a state:
      // 'TX' becomes state 'TX' in country 'US', while a code that Country.GetByCode finds stays a
      // country. When context is null, a private context is created and disposed at the end.
      Place place = null;
      bool ownContext = context == null;
      //prepare the context
      if( ownContext ) context = new DataContext(null);

      string stateCode = null;
      //try to find place
      var usaTz = GetTimezoneForUsaState(countryIsoCode);
      if( usaTz != null ) {
        // Only codes found in the US state table are checked against the country table.
        var country = Country.GetByCode(context, countryIsoCode);
        if( country == null ) {
          stateCode = countryIsoCode;
          countryIsoCode = "US";
        }
      }
      try {
        //1. Find in DB
        List<BackendParameter> searchParams = new() {
        new BackendParameter("CountryCode", countryIsoCode, BackendParameterCompareEnum.EQ),
        new BackendParameter("Name", name, BackendParameterCompareEnum.EQ),
        new BackendParameter("PlaceType", placeType, BackendParameterCompareEnum.EQ)
      };
        List<Place> list = ObjectFabric.SearchObjects(typeof(Place), searchParams, context).OfType<Place>().ToList();
        // When several places share the name, the first one the backend returns is used.
        if( list.Count > 0 ) {
          //NOTE: There can be mltiple cities or airports with the same name and we'll take it
          return list[0];
        }
        //1.1
        if( usaTz != null ) {
          // Searches the name again under 'US', which also covers a state-like code that was kept
          // as a country above.
          searchParams = new() {
          new BackendParameter("CountryCode", "US", BackendParameterCompareEnum.EQ),
          new BackendParameter("Name", name, BackendParameterCompareEnum.EQ),
          new BackendParameter("PlaceType", placeType, BackendParameterCompareEnum.EQ)
        };
          list = ObjectFabric.SearchObjects(typeof(Place), searchParams, context).OfType<Place>().ToList();
          if( list.Count > 0 ) {
            //NOTE: There can be mltiple cities or airports with the same name and we'll take it
            return list[0];
          }
        }
        //2. Find toponym
        Toponym toponym = GeonamesHelper.FindToponymByName(countryIsoCode, name, stateCode);
        if( toponym != null ) {
          place = new Place(context, toponym, DataConfidenceEnum.FullData, null);
          // Only places that got an IATA code are saved. A toponym without one still gives a
          // returned, unsaved place, and a failed save gives null.
          if( place.IataCode != null ) {
            if( !place.EditMode )
              place = (Place)place.StartEdit(context);
            if( !place.Save(context, false) )
              place = null;
          }
        } else if( usaTz != null && stateCode == null ) {
          // A state-like code that stayed a country is retried as a US state when the Geonames
          // search under that country found nothing.
          toponym = GeonamesHelper.FindToponymByName("US", name, countryIsoCode);
          if( toponym != null ) {
            place = new Place(context, toponym, DataConfidenceEnum.FullData, null);
            if( place.IataCode != null ) {
              if( !place.EditMode )
                place = (Place)place.StartEdit(context);
              if( !place.Save(context, false) )
                place = null;
            }
          }
        }
        //3. Notify about the new place
        if( place != null ) {
          // Announces any returned place, with the requested name and code in the note.
          NewPlaceAutoCreateEmail.Send(context,
            place.DataSource,
            GetPlaceTypeName(place.PlaceType),
            place.IataCode,
            GetPnr(context),
            place.ToFormattedString(context, true),
            place.ToFormattedString(context, false),
            place.Id,
            place.EnglishName,
            $"Location has been found for request of \"{name} ({countryIsoCode})\"");
        }
      } finally {
        //dispose separate context
        if( ownContext ) {
          // Only a context created by this method is disposed; one passed in stays open for the
          // caller.
          context.Dispose();
        }
      } //try
      return place;
    }
    /// <summary>
    /// Get place by name and country ISO code from DB or find and save to DB required location details from geonames.
    /// APPLICATION LOGIC!!!
    /// </summary>
    /// <param name="name">Place name</param>
    /// <param name="countryIsoCode">Country's ISO code</param>
    /// <param name="placeType">PlaceType char code</param>
    /// <param name="context">Backend execution context</param>
    /// <param name="ct">CancellationToken</param>
    public static async Task<Place> FindOrCreatePlaceByNameAsync(string name, string countryIsoCode, char placeType, DataContext context, CancellationToken ct) {
      // Async twin of FindOrCreatePlaceByName with the same search order, state handling and
      // e-mail.
      Place place = null;
      bool ownContext = context == null;
      //prepare the context
      if( ownContext ) context = new DataContext(null);

      string stateCode = null;
      //try to find place
      var usaTz = GetTimezoneForUsaState(countryIsoCode);
      if( usaTz != null ) {
        var country = await Country.GetByCodeAsync(context, countryIsoCode, ct);
        if( country == null ) {
          stateCode = countryIsoCode;
          countryIsoCode = "US";
        }
      }
      try {
        //1. Find in DB
        List<BackendParameter> searchParams = new() {
        new BackendParameter("CountryCode", countryIsoCode, BackendParameterCompareEnum.EQ),
        new BackendParameter("Name", name, BackendParameterCompareEnum.EQ),
        new BackendParameter("PlaceType", placeType, BackendParameterCompareEnum.EQ)
      };
        List<Place> list = (await ObjectFabric.SearchObjectsAsync<Place>(searchParams, context, false, ct).ConfigureAwait(false)).ToList();
        if( list.Count > 0 ) {
          //NOTE: There can be mltiple cities or airports with the same name and we'll take it
          return list[0];
        }
        //1.1
        if( usaTz != null ) {
          searchParams = new() {
          new BackendParameter("CountryCode", "US", BackendParameterCompareEnum.EQ),
          new BackendParameter("Name", name, BackendParameterCompareEnum.EQ),
          new BackendParameter("PlaceType", placeType, BackendParameterCompareEnum.EQ)
        };
          list = (await ObjectFabric.SearchObjectsAsync<Place>(searchParams, context, false, ct).ConfigureAwait(false)).ToList();
          if( list.Count > 0 ) {
            //NOTE: There can be mltiple cities or airports with the same name and we'll take it
            return list[0];
          }
        }
        //2. Find toponym
        Toponym toponym = await GeonamesHelper.FindToponymByNameAsync(countryIsoCode, name, ct, stateCode);
        if( toponym != null ) {
          place = new Place(context, toponym, DataConfidenceEnum.FullData, null);
          if( place.IataCode != null ) {
            if( !place.EditMode )
              place = (Place)place.StartEdit(context);
            if( !await place.SaveAsync(context, false, ct) )
              place = null;
          }
        } else if( usaTz != null && stateCode == null ) {
          toponym = await GeonamesHelper.FindToponymByNameAsync("US", name, ct, countryIsoCode);
          if( toponym != null ) {
            place = new Place(context, toponym, DataConfidenceEnum.FullData, null);
            if( place.IataCode != null ) {
              if( !place.EditMode )
                place = (Place)place.StartEdit(context);
              if( !await place.SaveAsync(context, false, ct) )
                place = null;
            }
          }
        }
        //3. Notify about the new place
        if( place != null ) {
          NewPlaceAutoCreateEmail.Send(context,
            place.DataSource,
            GetPlaceTypeName(place.PlaceType),
            place.IataCode,
            GetPnr(context),
            place.ToFormattedString(context, true),
            place.ToFormattedString(context, false),
            place.Id,
            place.EnglishName,
            $"Location has been found for request of \"{name} ({countryIsoCode})\"");
        }
      } finally {
        //dispose separate context
        if( ownContext ) {
          await context.DisposeAsync();
        }
      } //try
      return place;
    }

    /// <summary>
    /// Return place type name
    /// </summary>
    /// <param name="placeType">Place type char code</param>
    public static string GetPlaceTypeName(char placeType) => placeType switch {
      PlaceType_Airport => "Airport",
      PlaceType_City => "City",
      PlaceType_BusStation => "Bus station",
      PlaceType_Railstation => "Railway station",
      PlaceType_Unknown => "Unknown",
      _ => $"[{placeType}]"
    };

    /// <summary>
    /// Looks the code up in the US state table; blank input gives null.
    /// </summary>
    public static string GetTimezoneForUsaState(string state) {
      if( string.IsNullOrWhiteSpace(state) ) return null;

      // The dictionary uses its default case-sensitive comparison, so 'TX' finds a zone and 'tx'
      // gives null.
      return _lazyUsaStateTz.Value.GetValueOrDefault(state);
    }

    /// <summary>
    /// Blank and erroneous codes give null; otherwise the fixed country table is tried first, then
    /// Geonames is asked for the capital's zone.
    /// </summary>
    private string GetTimezoneForCountry(string countryCode) {
      //erroneous IATA
      if( IsErroneous(countryCode) )
        return null;

      //empty
      if( string.IsNullOrWhiteSpace(countryCode) )
        return null;

      // A hit here avoids the Geonames call below.
      if( _lazyCountryTz.Value.TryGetValue(countryCode, out var tzId) )
        return tzId;

      return GeonamesHelper.GetCountryCapitalTimezoneId(countryCode);
    }

    /// <summary>
    /// Runs only while CultureId is null. For each of the country's languages in order, it tries
    /// the specific culture 'lang-CountryCode' and then the neutral 'lang'; the first name
    /// GetCultureInfo accepts is stored, so 'fr' with CountryCode 'BE' gives 'fr-BE'. Returns null
    /// when nothing matches.
    /// </summary>
    private string GetCultureId(Country country) {
      //trying to get by finding country's languages
      if( CultureId == null && country?.Languages != null ) {
        foreach( string lang in country.Languages ) {
          //try special culture for language
          CultureInfo info = null;
          try {
            // CultureInfo.GetCultureInfo throws for names it does not know, so each attempt is
            // caught and the next one tried.
            info = CultureInfo.GetCultureInfo($"{lang}-{CountryCode}");
          } catch {
            // ignored
          }
          if( info == null ) {
            //try simple culture for language
            try {
              info = CultureInfo.GetCultureInfo(lang);
            } catch {
              // ignored
            }
          }
          //if we found some culture
          if( info != null ) {
            CultureId = info.Name;
            break;
          }
        }
      }
      return CultureId;
    }

    /// <summary>
    /// Same search as the Country overload, but the languages come from GetCountry and default to
    /// English when the country lists none.
    /// </summary>
    public string GetCultureId(DataContext context) {
      //trying to get by finding country's languages
      if( CultureId == null ) {
        List<string> languages = (GetCountry(context)?.Languages);
        if( languages == null ) {
          // A null language list, as for Country.Unknown, falls back to English alone.
          languages = [];
          //unknown or kosovo, English
          languages.Add("en");
        }
        foreach( string lang in languages ) {
          //try special culture for language
          CultureInfo info = null;
          try {
            info = CultureInfo.GetCultureInfo(string.Format("{0}-{1}", lang, CountryCode));
          } catch {
            // ignored
          }
          if( info == null ) {
            //try simple culture for language
            try {
              info = CultureInfo.GetCultureInfo(lang);
            } catch {
              // ignored
            }
          }
          //if we found some culture
          if( info != null ) {
            CultureId = info.Name;
            break;
          }
        }
      }
      // When nothing matches, the invariant culture's name is returned but not stored.
      return CultureId ?? CultureInfo.InvariantCulture.Name;
    }

    /// <summary>
    /// Find all cities in DB, may be filtered by country.
    /// </summary>
    /// <param name="context">Backend execution context</param>
    /// <param name="countryIsoCode">Optional country ISO code for filter</param>
    public static IEnumerable<Place> FindCities(DataContext context, string countryIsoCode) {
      // Cities ordered by name, optionally limited to one country; a blank code lists every city.
      var searchParams = new List<BackendParameter>();
      searchParams.Add(new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order));
      searchParams.Add(new BackendParameter("PlaceType", PlaceType_City, BackendParameterCompareEnum.EQ));
      if( !string.IsNullOrWhiteSpace(countryIsoCode) )
        searchParams.Add(new BackendParameter("CountryCode", countryIsoCode, BackendParameterCompareEnum.EQ));
      return ObjectFabric.SearchObjects<Place>(searchParams, context);
    }

    /// <summary>
    /// Find city (or airport) in DB.
    /// </summary>
    /// <param name="context">Backend execution context</param>
    /// <param name="iataCode">Uppercase IATA code of city (or airport)</param>
    public static Place FindCity(DataContext context, string iataCode) {
      // Only rows with the city type match; null when the code is empty or no row is found.
      if( iataCode.IsEmpty() ) return null;
      var searchParams = new List<BackendParameter>();
      searchParams.Add(new BackendParameter("IataCode", iataCode, BackendParameterCompareEnum.EQ));
      searchParams.Add(new BackendParameter("PlaceType", PlaceType_City, BackendParameterCompareEnum.EQ));
      return ObjectFabric.SearchObjects(typeof(Place), searchParams, context).OfType<Place>().FirstOrDefault();
    }

    /// <summary>
    /// Find city (or airport) in DB.
    /// </summary>
    /// <param name="context">Backend execution context</param>
    /// <param name="iataCode">Uppercase IATA code of city (or airport)</param>
    /// <param name="ct">CancellationToken</param>
    public static async Task<Place> FindCityAsync(DataContext context, string iataCode, CancellationToken ct) {
      // Async twin of FindCity with the same filter.
      if( iataCode.IsEmpty() ) return null;
      var searchParams = new List<BackendParameter>();
      searchParams.Add(new BackendParameter("IataCode", iataCode, BackendParameterCompareEnum.EQ));
      searchParams.Add(new BackendParameter("PlaceType", PlaceType_City, BackendParameterCompareEnum.EQ));
      return (await ObjectFabric.SearchObjectsAsync<Place>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
    }

    /// <summary>
    /// One lock shared by the Unknown place and all pseudo places for their first creation.
    /// </summary>
    private static readonly object _metaPlaceLock = new object();

    /// <summary>
    /// Per-instance caches. The CityCode setter clears airports and associated codes, and a
    /// CountryCode change clears the country; _city and _timeZone keep their values once set.
    /// </summary>
    private List<Place> _airports = null;
    private List<WebLink> _webLinks = null;
    private Place _city = null;
    private Country _country = null;
    private DateTimeZone _timeZone = null;
    private string[] _allAssociatedPlaceCodes = null;
    /// <summary>
    /// City and IATA code of the Unknown place; GetCity, GetCityAirports, GetWebLinks and other
    /// methods test for it.
    /// </summary>
    private const string UnknownCodeIata = "---";
    #region GMT Pseuso IATAs
    /// <summary>
    /// Pseudo IATA code that the IATA lookups map to the GMT pseudo places.
    /// </summary>
    private const string GmtPseudoIata = "ZZZ";
    private static volatile Place _gmtPseudoPlace = null;
    /// <summary>
    /// GMT timezone "place", its timezone is "UTC"
    /// </summary>
    public static Place GmtPseudoPlace {
      // Built once under _metaPlaceLock. _timeZone is preset to UTC, so GetTimeZone returns it
      // without a lookup.
      get {
        if( _gmtPseudoPlace != null ) return _gmtPseudoPlace;
        lock( _metaPlaceLock ) {
          if( _gmtPseudoPlace != null ) return _gmtPseudoPlace;
          _gmtPseudoPlace = new Place {
            _iataCode = GmtPseudoIata, //I fill with constant - I don't use it
              _cityCode = GmtPseudoIata, //I fill with constant - I don't use it
              _englishName = "Greenwich mean TM (fictitious point)",
              _timeZone = DateTimeZone.Utc,
            TimezoneId = "UTC",
            CityEnglishName = "Greenwich mean TM (fictitious point)",
            ConfidenceLevel = DataConfidenceEnum.LoadedConfirmed,
            PlaceType = PlaceType_Unknown
          };
        }
        return _gmtPseudoPlace;
      }
    }

    private static volatile Place _gmtPseudoCity = null;
    /// <summary>
    /// GMT timezone pseudocity.
    /// </summary>
    public static Place GmtPseudoCity {
      // City variant of the GMT pseudo place, returned for 'ZZZ' when a city is requested.
      get {
        if( _gmtPseudoCity != null ) return _gmtPseudoCity;
        lock( _metaPlaceLock ) {
          if( _gmtPseudoCity != null ) return _gmtPseudoCity;
          _gmtPseudoCity = new Place {
            _iataCode = GmtPseudoIata, //I fill with constant - I don't use it
              _cityCode = GmtPseudoIata, //I fill with constant - I don't use it
              _englishName = "Greenwich mean TM (fictitious point)",
              _timeZone = DateTimeZone.Utc,
            TimezoneId = "UTC",
            CityEnglishName = "Greenwich mean TM (fictitious point)",
            ConfidenceLevel = DataConfidenceEnum.LoadedConfirmed,
            PlaceType = PlaceType_City
          };
        }
        return _gmtPseudoCity;
      }
    }
    private static volatile Place _gmtPseudoAirport = null;
    /// <summary>
    /// Pseudo airport
    /// </summary>
    public static Place GmtPseudoAirport {
      // Airport variant of the GMT pseudo place, returned for 'ZZZ' when an airport is requested.
      get {
        if( _gmtPseudoAirport != null ) return _gmtPseudoAirport;
        lock( _metaPlaceLock ) {
          if( _gmtPseudoAirport != null ) return _gmtPseudoAirport;
          _gmtPseudoAirport = new Place {
            _iataCode = GmtPseudoIata, //I fill with constant - I don't use it
              _cityCode = GmtPseudoIata, //I fill with constant - I don't use it
              _englishName = "Greenwich mean TM (fictitious point)",
              _timeZone = DateTimeZone.Utc,
            TimezoneId = "UTC",
            CityEnglishName = "Greenwich mean TM (fictitious point)",
            ConfidenceLevel = DataConfidenceEnum.LoadedConfirmed,
            PlaceType = PlaceType_Airport
          };
        }
        return _gmtPseudoAirport;
      }
    }
    #endregion

    #region HDQ Pseudo IATA
    private static volatile Place _earliestPseudoCity = null;
    /// <summary>
    /// Most earliest pseudo city
    /// </summary>
    public static Place EarliestPseudoCity {
      // City used for 'HDQ' in the lookups, GetCity and SearchInDbAsync. Its zone comes from
      // 'Etc/GMT-14', which in IANA naming means UTC+14 because the signs of Etc zones are
      // inverted.
      get {
        if( _earliestPseudoCity != null ) return _earliestPseudoCity;
        lock( _metaPlaceLock ) {
          if( _earliestPseudoCity != null ) return _earliestPseudoCity;
          _earliestPseudoCity = new Place {
            _iataCode = "HDQ",
            _cityCode = "HDQ",
            _englishName = "Headquarter (fictional point in the earliest time zone on Earth)",
            TimezoneId = "Etc/GMT-14",
            CityEnglishName = "Headquarter (fictional point in the earliest time zone on Earth)",
            ConfidenceLevel = DataConfidenceEnum.CreatedByName,
            PlaceType = PlaceType_City
          };
        }
        return _earliestPseudoCity;
      }
    }
    #endregion

    /// <summary>
    /// Choose air place from results of geonames api
    /// </summary>
    public static Place ChooseAirPlace(List<Place> places, string code) {
      // A null list or code gives null, and a single place always wins. Otherwise the preference
      // is an airport with the code, then a city with the code, then any place with the code, then
      // the first place.
      if( places == null || code == null ) return null;
      if( places.Count == 1 ) return places[0];
      if( places.Count == 0 ) return null;
      Place result;
      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_Airport && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_City && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.IataCode == code);
      if( result != null ) return result;

      return places[0];
    }

    /// <summary>
    /// Choose rail place from results of geonames api
    /// </summary>
    public static Place ChooseRailPlace(List<Place> places, string code) {
      // A single place wins; otherwise the preference is a railway station with the code, then an
      // airport with it, a city with it, any railway station, any place with the code, then the
      // first. The list must not be null.
      if( places.Count == 1 )
        return places[0];
      if( places.Count == 0 )
        return null;
      Place result;
      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_Railstation && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_Airport && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_City && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_Railstation);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.IataCode == code);
      if( result != null ) return result;

      return places[0];
    }

    /// <summary>
    /// Choose bus place from results of geonames api
    /// </summary>
    public static Place ChooseBusPlace(List<Place> places, string code) {
      // Same order as ChooseRailPlace with bus stations in place of railway stations; the list
      // must not be null.
      if( places.Count == 1 ) return places[0];
      if( places.Count == 0 ) return null;
      Place result;
      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_BusStation && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_Airport && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_City && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_BusStation);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.IataCode == code);
      if( result != null ) return result;

      return places[0];
    }

    /// <summary>
    /// Choose city place from results of geonames api
    /// </summary>
    public static Place ChooseCityPlace(List<Place> places, string code) {
      // A single place wins; otherwise the preference is a city with the code, then any city, then
      // any place with the code, then the first. The list must not be null.
      if( places.Count == 1 )
        return places[0];
      if( places.Count == 0 )
        return null;
      Place result;
      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_City && p.IataCode == code);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.PlaceType == PlaceType_City);
      if( result != null ) return result;

      result = places.FirstOrDefault(p => p.IataCode == code);
      if( result != null ) return result;

      return places[0];
    }

    /// <summary>
    /// Some IATA codes are not the part of the country
    /// </summary>
    public bool BelongsTo(DataContext context, IGeoObject geo) {
      //invalid call
      if( geo == null )
        return false;
      // Dispatches on the runtime type. Continents, IATA areas and regions compare through this
      // place's country; a place goes through IsAssociatedWithCode with its IATA code; a country
      // compares its Id with CountryCode. Null and any other type give false.
      if( geo is Continent ) {
        return GetCountry(context)?.Continent == ((Continent)geo).ContinentType;
      }
      if( geo is Place ) {
        return IsAssociatedWithCode(context, ((Place)geo).IataCode);
      }
      //belongs to country
      if( geo is Country ) {
        return CountryCode == ((Country)geo).Id;
      }
      //belongs to region
      if( geo is GeoArea ) {
        return GetCountry(context)?.IataArea == ((GeoArea)geo).AreaNumber;
      }
      //belongs to region
      if( geo is GeoRegion ) {
        return GetCountry(context)?.IataRegion == ((GeoRegion)geo).Code;
      }

      //other
      return false;
    }

    #endregion

    #region I18N
    /// <summary>
    /// Saves each alternate name whose language tag has at most two characters as a translation of
    /// ToponymName with source 'geonames'; longer tags such as 'iata' and 'link' are skipped. Any
    /// error is logged, and the names after it are not saved.
    /// </summary>
    private static void FillTranslations(DataContext context, Toponym toponym) {

      try {
        if( toponym.AlternateNames != null )
          foreach( AlternateName altName in toponym.AlternateNames ) {
            if( altName.Language.Length > 2 ) {
              continue;
            }
            Translation.SaveTranslation(context, toponym.ToponymName, altName.Language, altName.Name, "geonames", "");
          }
      } catch( Exception error ) {
        Log.ForContext(typeof(Place)).Error(error, "FillTranslations");
      }
    }
    #endregion
  }
}
