namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// Contains the possible types of a calendar day
/// </summary>
public enum CalendarDayTypeEnum
{
    /// <summary>
    /// Unspecified Holiday
    /// </summary>
    UnspecifiedHoliday = 0,

    /// <summary>
    /// Special workday
    /// </summary>
    SpecialWorkday = 1,

    /// <summary>
    /// Special Holiday
    /// </summary>
    SpecialHoliday = 2,

    /// <summary>
    /// Year special day  
    /// </summary>
    InheritedSpecialHoliday = 3,

    /// <summary>
    /// Year special day  
    /// </summary>
    InheritedSpecialWorkday = 4,

    /// <summary>
    /// Week holiday
    /// </summary>
    WeekHoliday = 5,

    /// <summary>
    /// Week workday
    /// </summary>
    WeekWorkday = 6,

    /// <summary>
    /// Year special day
    /// </summary>
    InheritedWeekHoliday = 7,

    /// <summary>
    /// Year special day
    /// </summary>
    InheritedWeekWorkday = 8,
    // the names below are used by callers in this tree
    WorkDayWithAnotherIntervals = SpecialWorkday,
    YearlyWorkDayWithAnotherIntervals = InheritedSpecialWorkday,
    YearlyHoliday = InheritedSpecialHoliday,
    Holiday = SpecialHoliday,
}
