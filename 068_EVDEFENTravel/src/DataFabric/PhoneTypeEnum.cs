namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Kind of contact phone; Home is zero and so the default.
/// </summary>
public enum PhoneTypeEnum
{
    Home,
    Business,
    Mobile,
    Agency,
    Other
}
