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
    Other,
    // the names below are used by callers in this tree
    Emergency = 5,
    Handy = 6,
    Telex = 7,
    Landline = 8,
    Fax = 9,
    ALTERNATE_PHONE = 10,
}
