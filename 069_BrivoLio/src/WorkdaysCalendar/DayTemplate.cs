namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// A day rule of a calendar: whether the day is a workday and, on a workday, the working hours.
/// Subclasses say which dates the rule covers.
/// </summary>
public abstract class DayTemplate
{
    protected DayTemplate(Guid calendarId)
    {
        CalendarId = calendarId;
    }

    public Guid CalendarId { get; protected set; }

    public string? Description { get; set; }

    public bool IsWorkDay { get; set; }

    /// <summary>
    /// Start of the working hours; with no start and end the whole workday counts as work time.
    /// </summary>
    public TimeSpan? WorkStart { get; set; }

    public TimeSpan? WorkEnd { get; set; }

    public List<DayInterval> Intervals { get; set; } = new();

    public bool IsWorkTime(TimeSpan timeOfDay)
    {
        if (!IsWorkDay) return false;
        if (WorkStart is not null && timeOfDay < WorkStart) return false;
        if (WorkEnd is not null && timeOfDay >= WorkEnd) return false;
        return true;
    }

    public abstract bool IsDate(DateTime date);

    public abstract bool CanBeGreaterThan(DateTime datetime);

    public abstract DateTime? GetClosestDate(DateTime date);
}
