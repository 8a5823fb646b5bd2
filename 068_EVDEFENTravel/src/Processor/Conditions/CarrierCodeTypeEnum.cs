namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// Any is 0, so it is the default carrier code type.
/// </summary>
public enum CarrierCodeTypeEnum
{
    Any,

    Marketing,

    OperatedBy,

    TicketIssuer,
    // the names below are used by callers in this tree
    AnyOneFrom = 4,
    // the settings page's (092) name of AnyOneFrom, which SettingsService turns stored "OneFrom" into
    OneFrom = AnyOneFrom,
}
