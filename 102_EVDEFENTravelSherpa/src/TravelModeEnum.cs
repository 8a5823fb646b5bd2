namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// The mode(s) of travel for each stage of a traveler's journey.
/// </summary>
public enum TravelModeEnum
{
    /// <summary>
    /// Air Travel.
    /// </summary>
    AIR
}
