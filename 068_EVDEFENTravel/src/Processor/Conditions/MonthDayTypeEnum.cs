namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// Any is 0; Tomorrow and Today follow the month-day members, with values 3 and 4.
/// </summary>
public enum MonthDayTypeEnum
{
    Any,

    FirstDayOfMonth,

    LastDayOfMonth,

	Tomorrow,

	Today,
	// the names below are used by callers in this tree
	Undefined = 5,
	Empty = 6,
}
