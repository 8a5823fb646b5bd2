namespace EVDEFEN.DictSync.Dictionary.Country;

/// <summary>
/// Geographic continent enumeration aligned with IATA geographic region codes.
/// </summary>
public enum ContinentEnum
{
    /// <summary>
    /// Unknown or not specified continent
    /// </summary>
    Unknown = 0,
    /// <summary>
    /// Africa - AF
    /// </summary>
    Africa = 1,
    /// <summary>
    /// Asia - AS
    /// </summary>
    Asia = 2,
    /// <summary>
    /// Europe - EU
    /// </summary>
    Europe = 3,
    /// <summary>
    /// North America - NA
    /// </summary>
    NorthAmerica = 4,
    /// <summary>
    /// Oceania - OC
    /// </summary>
    Oceania = 5,
    /// <summary>
    /// South America - SA
    /// </summary>
    SouthAmerica = 6,
    /// <summary>
    /// Antarctica - AN
    /// </summary>
    Antarctica = 7
}
