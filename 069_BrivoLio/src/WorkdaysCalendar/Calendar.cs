namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// A workdays calendar, identified by its guid.
/// </summary>
public class Calendar
{
    public Calendar()
    {
        CalendarGuid = Guid.NewGuid();
    }

    public Calendar(Guid calendarGuid, string? name)
    {
        CalendarGuid = calendarGuid;
        Name = name;
    }

    public Guid CalendarGuid { get; set; }

    public string? Name { get; set; }
}
