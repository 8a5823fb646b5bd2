/*
 * Helpers on workday calendars: read the week's interval template, test for a main calendar, and
 * resolve a personal calendar's owner name by looking up the calendar name as a user login.
 */
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using Calendar = BrivoLio.WorkdaysCalendar.Calendar;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using BrivoLio.Settings;
using EVDEFEN.Security.Extensions;

using Microsoft.Extensions.DependencyInjection;

namespace EVDEFEN.Web.Services.Extensions;
using Calendar = BrivoLio.WorkdaysCalendar.Calendar;

public static class CalendarExtensions
{
    public static IList<DayInterval>[] GetWeekTemplate(this Calendar calendar)
    {
        // One interval list per weekday, in the order Week.Weekdays holds them.
        var temp = calendar.Week
            .Weekdays
            .Select(n => n.Intervals)
            .ToArray();
        return temp;
    }
    public static string GetPersonalCalendarName(this Calendar calendar)
    {
        // Main, country and office calendars are rejected before the login lookup.
        if (calendar.IsMainCalendar
            || calendar.IsCountryCalendar
            || calendar.IsOfficeCalendar)
        {
            throw new Exception($"Calendar \"{calendar.Name}\" (id is \"{calendar.Id}\") is not personal calendar");
        }

        using var context = new DataContext(null);

        using var scope = BelbeRix.ServiceActivator.GetScope(null);
        var userService = scope.ServiceProvider.GetService<IUserService>();
        var user = userService.GetUserByLogin(calendar.Name, context);
        return user.GetFullName();
    }
    /// <summary>
    /// Main here means having no base calendar; the IsMainCalendar flag is not consulted.
    /// </summary>
    public static bool IsMain(this Calendar calendar) => calendar.BaseCalendarId == null;
}
