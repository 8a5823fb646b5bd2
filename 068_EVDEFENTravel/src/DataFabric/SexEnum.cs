namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Unknown is zero, so an unset value stays apart from Undisclosed.
/// </summary>
public enum SexEnum
{
    Unknown,
    Male,
    Female,
    Undisclosed,
    // the names below are used by callers in this tree
    F = 4,
    U = 5,
    M = 6,
    MI = 7,
    NONE = 8,
    Undefined = Unknown,
    // used by 070 EVDEFEN.SkyDesk.Services
    NotSet = Unknown,
    NARN = 9,
}
