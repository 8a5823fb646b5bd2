using BrivoLio.WorkdaysCalendar;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Workdays calendars: Monday to Friday work by default; a calendar's own special days decide
/// their dates, and the special days of its base calendar apply to it too; a workday with
/// intervals is work time only inside them. No database is needed.
/// </summary>
public class CalendarTests
{
    private static readonly DateTime Monday = new(2026, 12, 14);
    private static readonly DateTime Saturday = new(2026, 12, 19);

    [Fact]
    public void SpecialDaysOfTheCalendarAndItsBaseDecideWorkDays()
    {
        var country = new Calendar(null, "Country:SE");
        country.AddHoliday(Monday, "National day");
        country.AddYearlyHoliday(12, 24, "Christmas Eve");
        var office = new Calendar(country, "OfficeId:ABC");
        office.AddWorkDay(Saturday, [new DayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(13))], "Saturday shift");

        Assert.True(office.IsOfficeCalendar);
        Assert.True(office.IsWorkDay(Monday.AddDays(1)));
        Assert.False(office.IsWorkDay(Monday));                      // the country's holiday
        Assert.False(office.IsWorkDay(new DateTime(2030, 12, 24)));  // yearly, any year
        Assert.True(office.IsWorkDay(Saturday));
        Assert.False(country.IsWorkDay(Saturday));

        Assert.True(office.IsWorkTime(Saturday.AddHours(10)));
        Assert.False(office.IsWorkTime(Saturday.AddHours(14)));

        Assert.Equal(CalendarDayTypeEnum.InheritedSpecialHoliday, new CalendarView(office).ShowDay(Monday).DayType);
        Assert.Equal(CalendarDayTypeEnum.SpecialWorkday, new CalendarView(office).ShowDay(Saturday).DayType);
        Assert.Equal(CalendarDayTypeEnum.WeekHoliday, new CalendarView(country).ShowDay(Saturday.AddDays(1)).DayType);
    }

    [Fact]
    public void RemovingDaysRestoresTheWeekRule()
    {
        var calendar = new Calendar(null, Calendar.MainCalendarName);
        calendar.AddHoliday(Monday, "closed");
        calendar.AddYearlyHoliday(Monday.Month, Monday.Day + 1, "closed every year");

        calendar.RemoveDayRange(Monday.AddDays(-1), Monday);
        calendar.RemoveYearlyDayRange(Monday, Monday.AddDays(1));

        Assert.True(calendar.IsMainCalendar);
        Assert.True(calendar.IsWorkDay(Monday));
        Assert.True(calendar.IsWorkDay(Monday.AddDays(1)));
        Assert.Empty(calendar.SpecialDays);
    }

    [Fact]
    public void TheClosestDateOfAYearlyLeapDayIsInTheNextLeapYear()
    {
        var calendar = new Calendar(null, Calendar.MainCalendarName);
        var leapDay = calendar.AddYearlyHoliday(2, 29, "leap day");

        Assert.Equal(new DateTime(2028, 2, 29), leapDay.GetClosestDate(new DateTime(2027, 1, 10)));
    }

}
