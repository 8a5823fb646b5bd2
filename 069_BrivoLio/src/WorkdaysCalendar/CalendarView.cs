namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// Shows a calendar day by day. A date with a special day of the calendar itself is a
/// SpecialWorkday or SpecialHoliday; one whose special day comes from a base calendar is an
/// InheritedSpecialWorkday or InheritedSpecialHoliday; any other date takes its weekday rule
/// (WeekWorkday or WeekHoliday). A special day counts as a workday when it is marked so or has
/// working intervals.
/// </summary>
public class CalendarView
{
    public CalendarView(Calendar calendar)
    {
        Calendar = calendar ?? throw new ArgumentNullException(nameof(calendar));
    }

    public Calendar Calendar { get; }

    /// <summary>
    /// One view per date from start to end, both dates included.
    /// </summary>
    public IEnumerable<CalendarDayView> ShowCalendar(DateTime start, DateTime end)
    {
        for (var date = start.Date; date <= end.Date; date = date.AddDays(1))
            yield return ShowDay(date);
    }

    public CalendarDayView ShowDay(DateTime date)
    {
        date = date.Date;
        var calendar = Calendar;
        // the depth guard stops a base chain that loops back
        for (var depth = 0; calendar != null && depth <= 10; depth++, calendar = calendar.BaseCalendar)
        {
            // dated special days before yearly ones, as in Calendar.GetDayTemplate
            var days = calendar.SpecialDays.Where(d => d.IsDate(date)).OrderBy(d => d.Year == null).ToList();
            if (days.Count == 0) continue;
            var workDay = days[0].IsWorkDay || days[0].Intervals.Count > 0;
            var type = depth == 0
                ? workDay ? CalendarDayTypeEnum.SpecialWorkday : CalendarDayTypeEnum.SpecialHoliday
                : workDay ? CalendarDayTypeEnum.InheritedSpecialWorkday : CalendarDayTypeEnum.InheritedSpecialHoliday;
            return new CalendarDayView(date, type, days);
        }

        var weekday = Calendar.Week[date.DayOfWeek];
        var weekType = weekday.IsWorkDay || weekday.Intervals.Count > 0 ? CalendarDayTypeEnum.WeekWorkday : CalendarDayTypeEnum.WeekHoliday;
        return new CalendarDayView(date, weekType, new List<SpecialDay>());
    }
}
