using System.ComponentModel;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.DictSync.Dictionary.Place;

namespace EVDEFEN.Control.Data.Dictionary.Place;

/// <summary>
/// Represents a centralized place (airport, city, country) within the reference dictionary.
/// </summary>
public class CenterPlace : CenterDictItemBase<DictSync.Dictionary.Place.Place>
{
    private LookupValues? _lookupValues;

    /// <inheritdoc />
    public override string DictName => "Place";

    /// <summary>
    /// Gets or sets the IATA code for the place.
    /// </summary>
    [DisplayName("IATA code")]
    public string IataCode { get; set; } = "";

    /// <summary>
    /// Gets or sets the type of the place (e.g., Airport, City, Country).
    /// </summary>
    public char PlaceType { get; set; } = 'U';

    /// <summary>
    /// Gets or sets the name of the place.
    /// </summary>
    [DisplayName("English name")]
    public CenterDictValue<string> Name { get; set; } = new("Name");

    /// <summary>
    /// Gets or sets the ISO country code.
    /// </summary>
    public CenterDictValue<string> CountryCode { get; set; } = new("CountryCode");

    /// <summary>
    /// Gets or sets the country name.
    /// </summary>
    public CenterDictValue<string> CountryName { get; set; } = new("CountryName");

    /// <summary>
    /// Gets or sets the city IATA code associated with the place.
    /// </summary>
    public CenterDictValue<string> CityCode { get; set; } = new("CityCode");

    /// <summary>
    /// Gets or sets the city name associated with the place.
    /// </summary>
    public CenterDictValue<string> CityName { get; set; } = new("CityName");

    /// <summary>
    /// Gets or sets the source of the dictionary data.
    /// </summary>
    public CenterDictValue<string> DataSource { get; set; } = new("DataSource");

    /// <summary>
    /// Gets or sets the source of the timezone information.
    /// </summary>
    public CenterDictValue<string> TimezoneSource { get; set; } = new("TimezoneSource");

    /// <summary>
    /// Gets or sets the geographical latitude.
    /// </summary>
    public CenterDictValue<double> Latitude { get; set; } = new("Latitude");

    /// <summary>
    /// Gets or sets the geographical longitude.
    /// </summary>
    public CenterDictValue<double> Longitude { get; set; } = new("Longitude");

    /// <summary>
    /// Gets or sets the altitude.
    /// </summary>
    public CenterDictValue<int> Altitude { get; set; } = new("Altitude");

    /// <summary>
    /// Gets or sets the IANA timezone identifier.
    /// </summary>
    public CenterDictValue<string?> TimezoneId { get; set; } = new("TimezoneId");

    /// <summary>
    /// Gets or sets the default culture identifier for the location.
    /// </summary>
    public CenterDictValue<string?> CultureId { get; set; } = new("CultureId");

    /// <summary>
    /// Gets or sets the confidence level of the data.
    /// </summary>
    [DisplayName("Confidence level")]
    public CenterDictValue<DataConfidenceEnum> ConfidenceLevel { get; set; } = new("ConfidenceLevel");

    /// <summary>
    /// Gets or sets the associated IATA code (e.g. City for an airport).
    /// </summary>
    [DisplayName("Associated location")]
    public CenterDictValue<string?> Associated { get; set; } = new("Associated");

    /// <summary>
    /// Initializes a new instance of the <see cref="CenterPlace"/> class.
    /// </summary>
    public CenterPlace()
    {
    }

    /// <inheritdoc />
    protected override void OnSetAutocomplete(LookupValues lookupValues)
    {
        // Kept for the change handlers below; until this runs they return without doing anything.
        _lookupValues = lookupValues;
        CountryCode.GetAutoCompleteValuesAsync = lookupValues.GetCountryCodesAsync;
        // The handlers are async void in effect; an exception inside them is not observed by
        // whoever set the value. Calling this method twice attaches the handlers twice.
        CountryCode.Changed += async (_, countryCode) => await CountryCodeOnChangedAsync(countryCode);
        CountryName.GetAutoCompleteValuesAsync = lookupValues.GetCountryNamesAsync;
        // Setting the name looks up and sets the code, and setting the code sets the name. The
        // loop stops because CenterDictValue ignores assignments of an equal value.
        CountryName.Changed += async (_, countryName) => await CountryNameOnChangedAsync(countryName);
        TimezoneId.GetAutoCompleteValuesAsync = lookupValues.GetTimezoneIdsAsync;
        Associated.QueryAutoCompleteValuesAsync = lookupValues.SearchCitiesAsync;
    }

    private async Task CountryNameOnChangedAsync(string countryName)
    {
        if (_lookupValues == null || string.IsNullOrWhiteSpace(countryName)) return;
        var country = await _lookupValues.GetCountryByNameAsync(countryName);
        // An unknown name leaves the code unchanged instead of clearing it.
        if (country == null) return;
        CountryCode.Value = country.ISOCode;
    }

    private async Task CountryCodeOnChangedAsync(string countryCode)
    {
        if (_lookupValues == null || string.IsNullOrWhiteSpace(countryCode)) return;
        var country = await _lookupValues.GetCountryByCodeAsync(countryCode);
        // A blank or missing country name leaves CountryName as it is.
        if (string.IsNullOrWhiteSpace(country?.Name)) return;
        CountryName.Value = country.Name;
    }

    /// <inheritdoc />
    protected override void OnParseId(string id)
    {
        // The id is the IATA code followed by a one-character place type, e.g. "LONC" gives code
        // "LON" and type 'C'. An empty id throws here.
        IataCode = id[..^1];
        PlaceType = id[^1..][0];
    }

    /// <inheritdoc />
    protected override void OnInit(DictSync.Dictionary.Place.Place place)
    {
        IataCode = place.IataCode;
        PlaceType = place.PlaceType;
        // These assignments raise Changed; if autocomplete handlers are already attached, they may
        // look up and overwrite the country pair.
        Name.Value = place.Name;
        CountryCode.Value = place.CountryCode;
        CountryName.Value = place.CountryName;
        CityCode.Value = place.CityCode;
        CityName.Value = place.CityName;
        DataSource.Value = place.DataSource;
        TimezoneSource.Value = place.TimezoneSource;
        Latitude.Value = place.Latitude;
        Longitude.Value = place.Longitude;
        Altitude.Value = place.Altitude;
        TimezoneId.Value = place.TimezoneId;
        CultureId.Value = place.CultureId;
        ConfidenceLevel.Value = place.ConfidenceLevel;
        LastChange = place.LastChange;
        LastAuthor = place.LastAuthor;
        Associated.Value = place.Associated;
    }

    /// <inheritdoc />
    public override string Id => $"{IataCode}{PlaceType}";

    /// <inheritdoc />
    protected override bool OnCollectClientValues(ClientValue[] values)
    {
        // Every property receives the full array; each keeps only the entries with its own name.
        Name.SetClientValues(values);
        CountryCode.SetClientValues(values);
        CountryName.SetClientValues(values);
        CityCode.SetClientValues(values);
        CityName.SetClientValues(values);
        DataSource.SetClientValues(values);
        TimezoneSource.SetClientValues(values);
        Latitude.SetClientValues(values);
        Longitude.SetClientValues(values);
        Altitude.SetClientValues(values);
        TimezoneId.SetClientValues(values);
        CultureId.SetClientValues(values);
        ConfidenceLevel.SetClientValues(values);
        Associated.SetClientValues(values);
        return true;
    }

    /// <inheritdoc />
    public override DictSync.Dictionary.Place.Place GetItem()
    {
        // LastSave is taken from LastChange, so an exported item reports its last change time as
        // its save time.
        return new(IataCode, PlaceType)
        {
            Name = Name.Value,
            CountryCode = CountryCode.Value,
            CityCode = CityCode.Value,
            Latitude = Latitude.Value,
            Longitude = Longitude.Value,
            Altitude = Altitude.Value,
            TimezoneId = TimezoneId.Value,
            DataSource = DataSource.Value,
            TimezoneSource = TimezoneSource.Value,
            LastChange = LastChange,
            LastAuthor = LastAuthor,
            ConfidenceLevel = ConfidenceLevel.Value,
            CountryName = CountryName.Value,
            CityName = CityName.Value,
            LastSave = LastChange,
            CultureId = CultureId.Value,
            Associated = Associated.Value
        };
    }
}
