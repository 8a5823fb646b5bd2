// ReSharper disable StringLiteralTypo
namespace EVDEFEN.DictSync.Dictionary.Country;

/// <summary>
/// Country entity. Serializable property container representing a country definition,
/// intentionally mapped to database dictionary.country table</summary>
public class Country : IDictItem
{
    /// <inheritdoc />
    public Country()
    {
        ISOCode = "";
    }

    /// <inheritdoc />
    public Country(string id)
    {
        // The code is stored exactly as passed, without any case change or check on its length.
        ISOCode = id;
    }
    
    /// <inheritdoc />
    public void Init(string id)
    {
        ISOCode = id;
        // Name is set to the ISO code as a placeholder until real data arrives.
        Name = id;
    }
    
    /// <inheritdoc />
    public string Id => ISOCode;
    
    /// <summary>
    /// Country code in ISO 3166-1 alpha2 format.
    /// </summary>
    public string ISOCode { get; set; }

    /// <summary>
    /// Country code in ISO 3166-1 alpha3 format.
    /// </summary>
    public string? ISO3Code { get; set; }

    /// <summary>
    /// Country code in ISO 3166-1 numeric format.
    /// </summary>
    public int ISONumeric { get; set; }

    /// <summary>
    /// Name of the country.
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Name of the country capital.
    /// </summary>
    public string? CapitalName { get; set; }

    /// <summary>
    /// IATA code of the country capital.
    /// </summary>
    public string? CapitalIataCode { get; set; }
    
    /// <summary>
    /// Continent where the country is located.
    /// </summary>
    public ContinentEnum Continent { get; set; }

    /// <summary>
    /// Currency code in ISO 4217 alpha 3 format.
    /// </summary>
    /// <remarks>RUB, EUR, CNY etc.</remarks>
    public string? CurrencyCode { get; set; }

    /// <summary>
    /// Name of the country currency.
    /// </summary>
    public string? CurrencyName { get; set; }

    /// <summary>
    /// Two-digit country code for phonecode country selection.
    /// </summary>
    /// <remarks>"+1", "+86" etc.</remarks>
    public string? PhoneNumberPrefix { get; set; }

    /// <summary>
    /// Postal code format expression according to country rules.
    /// </summary>
    /// <remarks>E.g., "^(?:CA)*(\\d{5}|[A-Z]\\d[A-Z] \\d[A-Z]\\d)$" for Canada.</remarks>
    public string? PostalCodeRegex { get; set; }

    /// <summary>
    /// Languages spoken in the country (comma separated list).
    /// </summary>
    public string? Languages { get; set; }

    /// <summary>
    /// List of countries that have a common border with this country (comma separated ISO codes).
    /// </summary>
    public string? NeighboursISOCodes { get; set; }

    /// <summary>
    /// Indicates whether the country requires secure flight node information.
    /// </summary>
    public bool RequireSecuredFlightInfo { get; set; }

    /// <summary>
    /// Indicates whether the country requires APIS (Advance Passenger Information System) data filling.
    /// </summary>
    public bool RequireApisInfo { get; set; }

    /// <summary>
    /// IATA geographical area code the country belongs to.
    /// </summary>
    public int IataArea { get; set; }

    /// <summary>
    /// IATA geographical region code the country belongs to.
    /// </summary>
    public string? IataRegion { get; set; }

    /// <summary>
    /// Marker that indicates the country is not defined in Sabre.
    /// </summary>
    public bool? NoInSabre { get; set; }
    
    /// <summary>
    /// Timestamp of last modification.
    /// </summary>
    public DateTime LastChange { get; set; }
    
    /// <summary>
    /// User who made last modification.
    /// </summary>
    public string? LastAuthor { get; set; }

    /// <inheritdoc />
    public bool Same(IDictItem other)
    {
        // The id is the ISO code, so comparing ISOCode also covers Id.
        if (other is not Country otherCountry) return false;

        if (ISOCode != otherCountry.ISOCode) return false;
        if (ISO3Code != otherCountry.ISO3Code) return false;
        if (ISONumeric != otherCountry.ISONumeric) return false;
        if (Name != otherCountry.Name) return false;
        if (CapitalName != otherCountry.CapitalName) return false;
        if (CapitalIataCode != otherCountry.CapitalIataCode) return false;
        if (Continent != otherCountry.Continent) return false;
        if (CurrencyCode != otherCountry.CurrencyCode) return false;
        if (CurrencyName != otherCountry.CurrencyName) return false;
        if (PhoneNumberPrefix != otherCountry.PhoneNumberPrefix) return false;
        if (PostalCodeRegex != otherCountry.PostalCodeRegex) return false;
        if (Languages != otherCountry.Languages) return false;
        if (NeighboursISOCodes != otherCountry.NeighboursISOCodes) return false;
        if (RequireSecuredFlightInfo != otherCountry.RequireSecuredFlightInfo) return false;
        if (RequireApisInfo != otherCountry.RequireApisInfo) return false;
        if (IataArea != otherCountry.IataArea) return false;
        if (IataRegion != otherCountry.IataRegion) return false;
        // LastChange and LastAuthor are not compared, so differences in them alone leave two
        // countries equal.
        if (NoInSabre != otherCountry.NoInSabre) return false;

        return true;
    }
}
