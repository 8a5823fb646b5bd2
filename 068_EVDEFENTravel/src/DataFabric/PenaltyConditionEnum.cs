namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// When a penalty applies relative to departure, with or without a no-show.
/// </summary>
public enum PenaltyConditionEnum
{
    BeforeDeparture,
    AfterDeparture,
    BeforeDepartureNoShow,
    AfterDepartureNoShow,
    // the names below are used by callers in this tree
    Before = 4,
    After = 5,
    DuringOpewrationOrFirstFourHoursIfMoreThenSevenDays = 6,
    AfterCompleteTripOrAfterSevenDays = 7,
    AfterRequoting = 8,
    BeforeRequoting = 9,
    NO_SHOW_BeforeDeparture = 10,
    NO_SHOW_AfterDeparture = 11,
}
