namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Unknown is zero, so an unset value stays apart from Undisclosed.
/// </summary>
public enum SexEnum
{
    Unknown,
    Male,
    Female,
    Undisclosed
}
