namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Where an optional service came from. Unknown is the last member, not the default.
/// </summary>
public enum OptionalServiceSourceEnum
{
    Ssr,
    Svc,
    Unknown,
    // the names below are used by callers in this tree
    Gds = 3,
    Finance = 4,
    PreRequest = 5,
    Confirm = 6,
    Booking = 7,
    Amadeus_GFAX = 8,
    Emd = 9,
}
