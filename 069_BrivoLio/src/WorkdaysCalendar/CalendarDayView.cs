namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// One date of a calendar as shown: its day type and the special days that fall on it.
/// </summary>
public class CalendarDayView
{
    public CalendarDayView(DateTime date, CalendarDayTypeEnum dayType, IList<SpecialDay> specialDays)
    {
        Date = date.Date;
        DayType = dayType;
        SpecialDays = specialDays ?? new List<SpecialDay>();
    }

    public DateTime Date { get; }

    public CalendarDayTypeEnum DayType { get; }

    public IList<SpecialDay> SpecialDays { get; }
}
