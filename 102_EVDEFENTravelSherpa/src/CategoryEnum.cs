namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Category used to pass the segments to the sherpa API
/// </summary>
public enum CategoryEnum
{
    /// <summary>
    /// The trip is one-way.
    /// </summary>
    ONE_WAY_TRIP,
    /// <summary>
    /// The trip is round.
    /// </summary>
    ROUND_TRIP,
    OUTBOUND
}
