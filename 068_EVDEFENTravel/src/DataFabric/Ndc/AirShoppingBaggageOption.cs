namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Checked is set to 3, so the values in use are 0, 1 and 3, and 2 has no name.
/// </summary>
public enum AirShoppingBaggageOption
{
    Any,

    CarryOn,

    Checked = 3,
    // the names below are used by callers in this tree
    N = 4,
    NotSet = 5,
    With = 6,
    Without = 7,
}
