namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Where an optional service came from. Unknown is the last member, not the default.
/// </summary>
public enum OptionalServiceSourceEnum
{
    Ssr,
    Svc,
    Unknown
}
