namespace BrivoLio;

/// <summary>
/// A currency whose rates are needed for one country.
/// </summary>
public record CurrencyCountryPair(string CurrencyCode, string CountryCode);
