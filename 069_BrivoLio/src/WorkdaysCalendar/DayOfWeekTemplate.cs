using Newtonsoft.Json;

namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// The rule of one weekday of a calendar. Monday to Friday are workdays by default.
/// </summary>
public class DayOfWeekTemplate : DayTemplate
{
    [JsonConstructor]
    public DayOfWeekTemplate(Guid calendarId, DayOfWeek dayOfWeek) : base(calendarId)
    {
        DayOfWeek = dayOfWeek;
        IsWorkDay = dayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday);
    }

    public DayOfWeek DayOfWeek { get; set; }

    public override bool IsDate(DateTime date) => date.DayOfWeek == DayOfWeek;

    public override bool CanBeGreaterThan(DateTime datetime) => true;

    public override DateTime? GetClosestDate(DateTime date)
    {
        var days = ((int)DayOfWeek - (int)date.DayOfWeek + 7) % 7;
        return date.Date.AddDays(days);
    }
}
