/*
 * Editable center-side view of one Country record, keyed by its ISO code. Every other field is a
 * CenterDictValue built with the name of the matching Country property, and OnCollectClientValues
 * hands the client values to each of them. OnInit copies a stored country in, including LastChange
 * and LastAuthor, and GetItem builds a new Country from the current values. After
 * OnSetAutocomplete, a change to the capital name or capital IATA code looks up the city and fills
 * in the other field.
 */
using System.ComponentModel;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.Country;

public class CenterCountry : CenterDictItemBase<EVDEFEN.DictSync.Dictionary.Country.Country>
{
    public override string DictName => "Country";

    /// <summary>
    /// This is the record key (see Id). As a plain string, it takes no client values.
    /// </summary>
    [DisplayName("ISO code")] public string ISOCode { get; set; } = "";
    /// <summary>
    /// The constructor argument is the matching Country property name via nameof, so renaming that
    /// property keeps the two in step.
    /// </summary>
    [DisplayName("ISO code (3 chars)")] public CenterDictValue<string> ISO3Code { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.ISO3Code));

    [DisplayName("ISO numeric code")]
    public CenterDictValue<int> ISONumeric { get; set; } = new CenterDictValue<int>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.ISONumeric));
    public CenterDictValue<string> Name { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.Name));
    [DisplayName("Capital")] public CenterDictValue<string> CapitalName { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.CapitalName));

    [DisplayName("Capital IATA code")] public CenterDictValue<string> CapitalIataCode { get; set; } =
        new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.CapitalIataCode));
    public CenterDictValue<ContinentEnum> Continent { get; set; } = new CenterDictValue<ContinentEnum>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.Continent));
    [DisplayName("Currency code")] public CenterDictValue<string> CurrencyCode { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.CurrencyCode));

    [DisplayName("Currency")]
    public CenterDictValue<string> CurrencyName { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.CurrencyName));

    [DisplayName("Phone number prefix")] public CenterDictValue<string> PhoneNumberPrefix { get; set; } =
        new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.PhoneNumberPrefix));
    [DisplayName("Postal code regex")] public CenterDictValue<string> PostalCodeRegex { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.PostalCodeRegex));
    [DisplayName("Languages")] public CenterDictValue<string> Languages { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.Languages));

    [DisplayName("Neighbours ISO codes")]
    public CenterDictValue<string> NeighboursISOCodes { get; set; } =
        new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.NeighboursISOCodes));
    [DisplayName("Secured Flight Info required")]
    public CenterDictValue<bool> RequireSecuredFlightInfo { get; set; } = new CenterDictValue<bool>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.RequireSecuredFlightInfo));
    [DisplayName("APIS required")]
    public CenterDictValue<bool> RequireApisInfo { get; set; } = new CenterDictValue<bool>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.RequireApisInfo));
    [DisplayName("IATA area")]
    public CenterDictValue<int> IataArea { get; set; } = new CenterDictValue<int>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.IataArea));
    [DisplayName("IATA region")]
    public CenterDictValue<string> IataRegion { get; set; } = new CenterDictValue<string>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.IataRegion));
    /// <summary>
    /// The value is nullable, so an unknown answer stays distinct from false.
    /// </summary>
    [DisplayName("No info in Sabre")]
    public CenterDictValue<bool?> NoInSabre { get; set; } = new CenterDictValue<bool?>(nameof(global::EVDEFEN.DictSync.Dictionary.Country.Country.NoInSabre));

    /// <summary>
    /// Set only in OnSetAutocomplete. While it is null, both capital handlers return without doing
    /// any lookup.
    /// </summary>
    private LookupValues _lookupValues;

    /// <summary>
    /// The whole id string is taken as the ISO code, mirroring Id.
    /// </summary>
    protected override void OnParseId(string id)
    {
        ISOCode = id;
    }

    protected override void OnInit(global::EVDEFEN.DictSync.Dictionary.Country.Country country)
    {
        ISOCode = country.ISOCode;
        ISO3Code.Value = country.ISO3Code;
        ISONumeric.Value = country.ISONumeric;
        Name.Value = country.Name;
        CapitalName.Value = country.CapitalName;
        CapitalIataCode.Value = country.CapitalIataCode;
        Continent.Value = country.Continent;
        CurrencyCode.Value = country.CurrencyCode;
        CurrencyName.Value = country.CurrencyName;
        PhoneNumberPrefix.Value = country.PhoneNumberPrefix;
        PostalCodeRegex.Value = country.PostalCodeRegex;
        Languages.Value = country.Languages;
        NeighboursISOCodes.Value = country.NeighboursISOCodes;
        RequireSecuredFlightInfo.Value = country.RequireSecuredFlightInfo;
        RequireApisInfo.Value = country.RequireApisInfo;
        IataArea.Value = country.IataArea;
        IataRegion.Value = country.IataRegion;
        NoInSabre.Value = country.NoInSabre;
        
        // LastChange and LastAuthor come from the base class and are carried back out in GetItem.
        LastChange = country.LastChange;
        LastAuthor = country.LastAuthor;
    }

    /// <summary>
    /// Hooks CapitalName to city-name autocomplete and adds one change handler to each capital
    /// field. The handlers are attached with +=, so every call adds another pair.
    /// </summary>
    protected override void OnSetAutocomplete(LookupValues lookupValues)
    {
        _lookupValues = lookupValues;
        CapitalName.GetAutoCompleteValuesAsync = lookupValues.GetCityNamesAsync;
        CapitalName.Changed += async (_, name) => { await CapitalNameOnChangedAsync(name); };
        CapitalIataCode.Changed += async (_, iataCode) => { await CapitalIataCodeOnChangedAsync(iataCode); };
    }

    /// <summary>
    /// Fills CapitalName from the city found by IATA code. The assignment is skipped when the name
    /// already matches, which avoids a needless set that could start the name handler in turn.
    /// </summary>
    private async Task CapitalIataCodeOnChangedAsync(string iataCode)
    {
        // Blank or whitespace codes, and the state before autocomplete is set up, cause no lookup.
        if (_lookupValues == null || string.IsNullOrWhiteSpace(iataCode))
            return;
        DictSync.Dictionary.Place.Place? city = await _lookupValues.GetCityByCodeAsync(iataCode);
        // If no city is found, the current name is kept.
        if (city == null || CapitalName.Value == city.Name)
            return;
        CapitalName.Value = city.Name;
    }

    /// <summary>
    /// Mirror of CapitalIataCodeOnChangedAsync: looks up the city by name and fills CapitalIataCode
    /// only when the found code differs.
    /// </summary>
    private async Task CapitalNameOnChangedAsync(string name)
    {
        if (_lookupValues == null || string.IsNullOrWhiteSpace(name))
            return;
        DictSync.Dictionary.Place.Place? city = await _lookupValues.GetCityByNameAsync(name);
        // If no city is found, or the codes are equal, CapitalIataCode is left untouched.
        if (city == null || CapitalIataCode.Value == city.IataCode)
            return;
        CapitalIataCode.Value = city.IataCode;
    }

    /// <summary>
    /// Hidden from property browsing, since ISOCode already shows the same value.
    /// </summary>
    [Browsable(false)]
    public override string Id => ISOCode;

    /// <summary>
    /// Passes the same full array to every value holder except ISOCode; each holder gets all the
    /// values, not a filtered subset. The method returns true in every case.
    /// </summary>
    protected override bool OnCollectClientValues(Clients.ClientValue[] values)
    {
        ISO3Code.SetClientValues(values);
        ISONumeric.SetClientValues(values);
        Name.SetClientValues(values);
        CapitalName.SetClientValues(values);
        CapitalIataCode.SetClientValues(values);
        Continent.SetClientValues(values);
        CurrencyCode.SetClientValues(values);
        CurrencyName.SetClientValues(values);
        PhoneNumberPrefix.SetClientValues(values);
        PostalCodeRegex.SetClientValues(values);
        Languages.SetClientValues(values);
        NeighboursISOCodes.SetClientValues(values);
        RequireSecuredFlightInfo.SetClientValues(values);
        RequireApisInfo.SetClientValues(values);
        IataArea.SetClientValues(values);
        IataRegion.SetClientValues(values);
        NoInSabre.SetClientValues(values);
        return true;
    }

    /// <summary>
    /// Builds a new Country from ISOCode plus each holder's current Value. Country properties not
    /// listed here stay at their Country defaults.
    /// </summary>
    public override global::EVDEFEN.DictSync.Dictionary.Country.Country GetItem()
    {
        return new global::EVDEFEN.DictSync.Dictionary.Country.Country(ISOCode)
        {
            ISO3Code = ISO3Code.Value,
            ISONumeric = ISONumeric.Value,
            Name = Name.Value,
            CapitalName = CapitalName.Value,
            CapitalIataCode = CapitalIataCode.Value,
            Continent = Continent.Value,
            CurrencyCode = CurrencyCode.Value,
            CurrencyName = CurrencyName.Value,
            PhoneNumberPrefix = PhoneNumberPrefix.Value,
            PostalCodeRegex = PostalCodeRegex.Value,
            Languages = Languages.Value,
            NeighboursISOCodes = NeighboursISOCodes.Value,
            RequireSecuredFlightInfo = RequireSecuredFlightInfo.Value,
            RequireApisInfo = RequireApisInfo.Value,
            IataArea = IataArea.Value,
            IataRegion = IataRegion.Value,
            NoInSabre = NoInSabre.Value,
            LastChange = LastChange,
            LastAuthor = LastAuthor
        };
    }
}
