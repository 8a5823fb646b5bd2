namespace EVDEFEN.API.Internal;

/// <summary>
/// The level at which the outcome of a better-value search is logged.
/// </summary>
public enum FindBetterValueLogLevel
{
    Information,
    Error
}
