namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// The char codes of <see cref="EVDEFEN.Travel.DataFabric.Place.PlaceType"/> that the Sherpa table
/// tells apart.
/// </summary>
public static class PlaceTypeEnum
{
    /// <summary>
    /// A city (as opposed to an airport, 'A').
    /// </summary>
    public const char City = 'C';
}
