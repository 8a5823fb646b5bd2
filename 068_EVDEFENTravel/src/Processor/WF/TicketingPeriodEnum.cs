namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// All is 0, but the other numbers differ from DateRangeType: Today is 1 here and 6 there.
/// </summary>
public enum TicketingPeriodEnum
{
    All,

    Today,

    Yesterday,

    Last7,

    Last30,

    Last90,

    ThisMonth,

    ThisWeek,

    LastMonth,

    LastWeek,
    // the names below are used by callers in this tree
    AllPeriods = 10,
}
