namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Checked is set to 3, so the values in use are 0, 1 and 3, and 2 has no name.
/// </summary>
public enum AirShoppingBaggageOption
{
    Any,

    CarryOn,

    Checked = 3
}
