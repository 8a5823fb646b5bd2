/*
 * Lists, reads, edits and deletes workday calendars kept in the ObjectFabric store, telling kinds
 * apart by name: "Main", names starting "Country:" or "OfficeId:", and personal calendars named
 * after users. The list methods turn Calendar objects into CalendarListItem rows, replacing the
 * stored codes with country names or office and city labels; GetCalendarDto builds the detail view
 * with the week template. Every edit loads through GetCalendar, which throws when the id does not
 * resolve, then changes the calendar in memory and calls Save or Delete once, throwing when that
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Countries;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Web.Services.Calendar.Data;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.Calendar
{
    using Calendar = BrivoLio.WorkdaysCalendar.Calendar;

    /// <summary>
    /// API Service to work with <see cref="CalendarList"/> list.
    /// </summary>
    public static class CalendarService
    {
        /// <summary>
        /// Compared ignoring case, so a calendar stored as "main" is also left out of the personal
        /// search.
        /// </summary>
        private const string MainCalendarName = "Main";

        /// <summary>
        /// Collects manager and operator user names, resolves their display names, and pairs each
        /// user with the calendar whose name equals the user name ignoring case. A user with no
        /// calendar gets one created and saved, so this read call can write to the store.
        /// </summary>
        public static IList<CalendarListItem> GetPersonalCalendars(DataContext context)
        {
            // The scope and the services resolved from it are disposed when the using block ends,
            // so userService must not be kept past it.
            using (var scope = ServiceActivator.GetScope())
            {
                var userService = scope.ServiceProvider.GetService<IUserService>();

                // Getting personal calendars.
                var personalCalendars = ObjectFabric.SearchObjects<Calendar>(new List<BackendParameter>(), context, false)
                    .Where(n => !n.Name.EqualsIgnoreCase(MainCalendarName))
                    .ToList();

                // Preparing list of users for personal calendars creation if not exist.
                var managerUserNames = userService.GetUserNames(ApplicationUserRoleEnum.Manager, context);
                // A user holding both roles appears once after Union, which uses default
                // case-sensitive string equality.
                var operatorUserNames = userService.GetUserNames(ApplicationUserRoleEnum.Operator, context);
                var userNames = managerUserNames
                    .Union(operatorUserNames)
                    .Distinct()
                    .ToList();
                // Each pair's Key is matched against calendar names and its Value becomes the
                // listed name.
                var users = userService.GetUserNames(userNames, context);
                var result = new List<CalendarListItem>();
                foreach (var userNamePair in users.ToArray())
                {
                    // Case-insensitive, so a calendar stored as "admin" by CreatePersonalCalendar
                    // matches user "Admin".
                    var calendar = personalCalendars.FirstOrDefault(n => n.Name.EqualsIgnoreCase(userNamePair.Key));
                    if (calendar == null)
                        calendar = CreatePersonalCalendar(userNamePair.Key, context);

                    var item = new CalendarListItem
                    {
                        CalendarId = calendar.Id,
                        CalendarName = userNamePair.Value
                    };
                    result.Add(item);
                }

                // Sorted by display name, not by user name.
                return result
                    .OrderBy(n => n.CalendarName)
                    .ToList();
            }
        }

        /// <summary>
        /// The result is grouped rather than sorted overall: the main calendar first, then country
        /// calendars sorted by name, then office calendars sorted by label.
        /// </summary>
        public static IList<CalendarListItem> GetAllCalendars(DataContext context)
        {
            var result = new List<CalendarListItem>();

            // Adding main calendar.
            var mainCalendar = GetMainCalendar(context);
            // Uses the stored name here, while GetCalendarDto blanks the main calendar's name.
            result.Add(new CalendarListItem
            {
                CalendarId = mainCalendar.Id,
                CalendarName = mainCalendar.Name,
                CalendarType = CalendarType.Main
            });

            // Adding county calendars.
            var countryCalendars = GetCountryCalendars(context);
            result.AddRange(countryCalendars);

            // Adding office calendars.
            var officeCalendars = GetOfficeCalendars(context);
            result.AddRange(officeCalendars);

            return result;
        }

        /// <summary>
        /// Passes an empty filter, so every "Country:" calendar is returned. The prefix is stripped
        /// to get the ISO code, e.g. "Country:DE" gives "DE", which is then replaced by the country
        /// name when CountryService finds it; otherwise the code stays as the name.
        /// </summary>
        public static IList<CalendarListItem> GetCountryCalendars(DataContext context)
        {
            var countryCalendars = GetCalendars("Country:", new List<string>(), context);

            // Preparing list of country codes.
            var countryCodes = countryCalendars
                .Select(n => n.CalendarName)
                .ToList();

            // Getting countries by country codes.
            var countries = CountryService.GetList(countryCodes, context);
            foreach (var calendar in countryCalendars)
            {
                calendar.CalendarType = CalendarType.Country;

                // Build calendar name as the country name instead of country code.
                var country = countries.FirstOrDefault(n => n.ISOCode.EqualsIgnoreCase(calendar.CalendarName));
                if (country != null)
                    calendar.CalendarName = country.Name;
            }

            // Sorting after renaming orders by the displayed names, with unmatched codes sorted
            // among them.
            var result = countryCalendars
                .OrderBy(n => n.CalendarName)
                .ToList();
            return result;
        }

        /// <summary>
        /// Lists every "OfficeId:" calendar and relabels it as "&lt;office id&gt; | &lt;city&gt;,
        /// &lt;country&gt;" when the office and its home city are found; otherwise the bare code
        /// from the name is kept.
        /// </summary>
        public static IList<CalendarListItem> GetOfficeCalendars(DataContext context)
        {
            var officeCalendars = GetCalendars("OfficeId:", new List<string>(), context);
            // Only an initial value; ParceOfficeId overwrites it through out for each calendar
            // before FindDetails reads it.
            GdsEnum gds = default;
            foreach (var calendar in officeCalendars)
            {
                calendar.CalendarType = CalendarType.Office;

                // Build calendar name appending city name to the office code.
                var officeId = OfficeService.ParceOfficeId(calendar.CalendarName, out gds);
                var office = OfficeService.FindDetails(gds, officeId, context);
                if (office != null)
                {
                    var city = office.HomeCity(context);
                    if (city != null)
                        calendar.CalendarName = $"{officeId} | {city.EnglishName}, {city.CountryName}";
                }
            }

            var result = officeCalendars
                .OrderBy(n => n.CalendarName)
                .ToList();
            return result;
        }

        /// <summary>
        /// Branches on calendar kind with main checked first. A calendar of none of the three
        /// kinds, such as a personal one, keeps the default CalendarType, a null Name and
        /// AllowDelete false.
        /// </summary>
        public static CalendarDto GetCalendarDto(Calendar calendar, DataContext context)
        {
            var calendarDto = new CalendarDto
            {
                Id = calendar.Id,
                WeekTemplate = calendar.GetWeekTemplate()
            };

            if (calendar.IsMainCalendar)
            {
                // Calendar is the main one.
                calendarDto.CalendarType = CalendarType.Main;

                // Main calendar name always empty.
                calendarDto.Name = string.Empty;

                calendarDto.AllowDelete = false;
            }
            else if (calendar.IsCountryCalendar)
            {
                // Any calendar whose BaseCalendar is this one counts as a child.
                var country_calendars = GetChildCalendars(calendar.Id, false, context);
                var countryCode = GetCodeFromCalendarName(calendar.Name, "Country:");

                // Getting country.
                var country = CountryService.GetDetails(countryCode.ToUpperInvariant(), context, false);

                calendarDto.CalendarType = CalendarType.Country;
                calendarDto.Name = country.Name;
                // Mirrors the child check in Delete, so the flag is false exactly when Delete
                // would refuse for children.
                calendarDto.AllowDelete = !country_calendars.Any();
            }
            else if (calendar.IsOfficeCalendar)
            {
                // Calendar is associated with office.
                var officeId = GetCodeFromCalendarName(calendar.Name, "OfficeId:");

                var office = OfficeService.GetDetails(officeId);
                var item = OfficeListItem.CreateFrom(office, context);

                // Keeps the part of the item id before the first '@', e.g. "ABC@X" gives "ABC"; an
                // id without '@' is kept whole.
                var officeName = item.Id.Split('@')[0];

                calendarDto.CalendarType = CalendarType.Office;
                calendarDto.Name = officeName;
                // Set without a child check; Delete still checks for children and throws when
                // there are any.
                calendarDto.AllowDelete = true;
                calendarDto.Entity = item;
            }

            return calendarDto;
        }

        /// <summary>
        /// Throws when the store returns null or an object that is not a Calendar, because the as
        /// cast yields null in both cases. Every edit method below relies on this to reject unknown
        /// ids.
        /// </summary>
        public static Calendar GetCalendar(string calendarId, DataContext context)
        {
            var result = ObjectFabric.GetObject(typeof(Calendar), calendarId, context) as Calendar;
            if (result == null)
                throw new Exception("Error on getting Calendar with Id \"{0}\".".FormatWith(calendarId));

            return result;
        }

        public static Calendar GetMainCalendar(DataContext context)
        {
            return Calendar.GetMainCalendar(context, false, true);
        }

        public static Calendar GetPersonalCalendar(string calendarId, DataContext context)
        {
            return GetCalendar(calendarId, context);
        }

        /// <summary>
        /// Upper-cases the code so "de" and "DE" find the same calendar; it differs from
        /// FindCountryCalendar only in the last argument.
        /// </summary>
        public static Calendar GetCountryCalendar(string countryCode, DataContext context)
        {
            return Calendar.GetCountryCalendar(context, countryCode.ToUpperInvariant(), false, true);
        }

        public static Calendar FindCountryCalendar(string countryCode, DataContext context)
        {
            return Calendar.GetCountryCalendar(context, countryCode.ToUpperInvariant(), false, false);
        }

        public static Calendar GetOfficeCalendar(GdsOfficeInfo office, DataContext context)
        {
            return office.GetOfficeCalendar(context, false, true);
        }

        /// <summary>
        /// Searches by exact name, e.g. office id "abc" looks for "OfficeId:ABC", and returns the
        /// first match or null when none exists.
        /// </summary>
        public static Calendar FindOfficeCalendar(string officeId, DataContext context)
        {
            var officeCalendarName = "OfficeId:" + officeId.ToUpperInvariant();
            var calendars = ObjectFabric.SearchObjects<Calendar>(new List<BackendParameter>
            {
                new BackendParameter("Name", officeCalendarName)
            }, context, false);
            return calendars.Any() ? calendars[0] : null;
        }

        /// <summary>
        /// Expands the calendar over the range through CalendarView and keeps only the four day
        /// types listed; any other day type is dropped before each view is turned into a
        /// CalendarDayEvent.
        /// </summary>
        public static CalendarDayEvent[] GetCalendarDays(string calendarId, DateTime start, DateTime end, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            var calendarView = new CalendarView(calendar);

            // Filtering only necessary types of calendar days to improve performance.
            var dayViews = calendarView.ShowCalendar(start, end)
                .Where(n => n.DayType == CalendarDayTypeEnum.YearlyHoliday ||
                            n.DayType == CalendarDayTypeEnum.Holiday ||
                            n.DayType == CalendarDayTypeEnum.WorkDayWithAnotherIntervals ||
                            n.DayType == CalendarDayTypeEnum.YearlyWorkDayWithAnotherIntervals)
                .ToArray();

            var result = dayViews
                .Select(n => new CalendarDayEvent(n))
                .ToArray();
            return result;
        }
        #region Private members

        /// <summary>
        /// A non-empty list restricts the result to those codes; GetCalendars upper-cases the list
        /// in place, so the caller's list is changed.
        /// </summary>
        public static IList<CalendarListItem> GetCountryCalendars(IList<string> countryCodes, DataContext context)
        {
            return GetCalendars("Country:", countryCodes, context);
        }

        public static IList<CalendarListItem> GetOfficeCalendars(IList<string> officeIds, DataContext context)
        {
            return GetCalendars("OfficeId:", officeIds, context);
        }

        /// <summary>
        /// Finds calendars whose name starts with the prefix, strips it, and filters by codes
        /// ignoring case. For example, codes ["de"] become ["DE"], and a calendar "Country:de"
        /// yields the code "de", which matches as "DE" and is returned as "de". An empty list
        /// disables the filter.
        /// </summary>
        private static IList<CalendarListItem> GetCalendars(string namePrefix, IList<string> codesToFilter, DataContext context)
        {
            var backEndParameters = new List<BackendParameter>
            {
                new BackendParameter("Name", namePrefix + "%", BackendParameterCompareEnum.StartsWith)
            };
            var calendars = ObjectFabric.SearchObjects<Calendar>(backEndParameters, context);

            // Upper-cases the list in place so Contains below compares against upper-cased
            // calendar codes.
            for (int i = 0; i < codesToFilter.Count; i++)
                codesToFilter[i] = codesToFilter[i].ToUpperInvariant();

            var result = calendars
                .Select(n => new CalendarListItem
                {
                    CalendarId = n.Id,
                    CalendarName = GetCodeFromCalendarName(n.Name, namePrefix)
                })
                .Where(n => !codesToFilter.Any() || codesToFilter.Contains(n.CalendarName.ToUpperInvariant()))
                .ToList();
            return result;
        }

        /// <summary>
        /// StartsWith here is case-sensitive, so "country:DE" throws for the "Country:" prefix;
        /// "OfficeId:ABC" with prefix "OfficeId:" returns "ABC".
        /// </summary>
        private static string GetCodeFromCalendarName(string calendarName, string namePrefix)
        {
            if (calendarName.IsEmpty() || !calendarName.StartsWith(namePrefix))
                throw new Exception("Incorrect calendar name \"{0}\", must start with \"{1}\".".FormatWith(calendarName, namePrefix));

            var calendarType = calendarName.Substring(namePrefix.Length);
            return calendarType;
        }

        #region Save, Update and Delete

        /// <summary>
        /// Builds a new WeekTemplate and appends each day's intervals from weekdays, indexed by
        /// DayOfWeek (Sunday 0 to Saturday 6), so the array needs seven entries or indexing throws.
        /// </summary>
        public static void Save(string calendarId, DayInterval[][] weekdays, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            calendar.Week = new WeekTemplate(calendar);
            foreach (var day in (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)))
            {
                calendar.Week[day].Intervals.AddRange(weekdays[(int)day]);
            }

            if (!calendar.Save(context))
                throw new Exception("\"Save\" method of Calendar with Id \"{0}\" returns \"false\".".FormatWith(calendarId));
        }

        /// <summary>
        /// Removes both the dated entries and the yearly entries in the range, then saves once.
        /// </summary>
        public static void ClearDays(string calendarId, DateTime fromDate, DateTime toDate, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            calendar.RemoveDayRange(fromDate, toDate);
            calendar.RemoveYearlyDayRange(fromDate, toDate);

            if (!calendar.Save(context))
                throw new Exception("\"Save\" method of Calendar with Id \"{0}\" returns \"false\".".FormatWith(calendarId));
        }

        /// <summary>
        /// Applies a single-day change through the private UpdateDay and saves once.
        /// </summary>
        public static void UpdateDay(string calendarId, DateTime date, string description, DayInterval[] dayIntervals, bool yearlyDay, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            UpdateDay(date, description, dayIntervals, yearlyDay, calendar);

            if (!calendar.Save(context))
                throw new Exception("\"Save\" method of Calendar with Id \"{0}\" returns \"false\".".FormatWith(calendarId));
        }

        /// <summary>
        /// Visits each date from fromDate to toDate, both ends included and times dropped, skipping
        /// days whose DayOfWeek flag in weekdaysToApply is false, so that array needs seven
        /// entries. Days set here are never yearly, and the calendar is saved once at the end, even
        /// when fromDate is after toDate and nothing changed.
        /// </summary>
        public static void UpdateDays(
            string calendarId, DateTime fromDate, DateTime toDate, string description, 
            DayInterval[][] weekdays, bool[] weekdaysToApply, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            for (var date = fromDate.Date; date <= toDate.Date; date = date.AddDays(1))
            {
                if (!weekdaysToApply[(int)date.DayOfWeek])
                    continue;

                // A single-element weekdays applies the same intervals to every chosen day;
                // otherwise the entry for that day of the week is used.
                var dayIntervals = weekdays.Length == 1
                    ? weekdays[0]
                    : weekdays[(int)date.DayOfWeek];
                UpdateDay(date, description, dayIntervals, false, calendar);
            }

            if (!calendar.Save(context))
                throw new Exception("\"Save\" method of Calendar with Id \"{0}\" returns \"false\".".FormatWith(calendarId));
        }

        /// <summary>
        /// Refuses the main calendar and any calendar with children; only then does it delete.
        /// </summary>
        public static void Delete(string calendarId, DataContext context)
        {
            var calendar = GetCalendar(calendarId, context);
            if (calendar.IsMainCalendar)
                throw new Exception("Unable to delete main calendar.");

            // Checking child calendars.
            var childCalendars = GetChildCalendars(calendarId, true, context);
            if (childCalendars.Any())
                throw new Exception("Unable to delete calendar. It needs to delete child calendars before.");

            if (!calendar.Delete(context))
                throw new Exception("\"Delete\" method of Calendar with Id \"{0}\" returns \"false\".".FormatWith(calendarId));
        }

        /// <summary>
        /// Finds calendars whose BaseCalendar equals the given id; forEdit is passed straight to
        /// the search.
        /// </summary>
        public static IList<Calendar> GetChildCalendars(string calendarId, bool forEdit, DataContext context)
        {
            var backEndParameters = new List<BackendParameter>
            {
                new BackendParameter("BaseCalendar", calendarId)
            };
            return ObjectFabric.SearchObjects<Calendar>(backEndParameters, context, forEdit);
        }

        #endregion

        /// <summary>
        /// Bases the new calendar on the main one and names it with the lower-cased user name,
        /// which GetPersonalCalendars still matches because it compares ignoring case.
        /// </summary>
        private static Calendar CreatePersonalCalendar(string userName, DataContext context)
        {
            var baseCalendar = Calendar.GetMainCalendar(context, false, true);
            var calendar = new Calendar(baseCalendar, userName.ToLower());
            if (!calendar.Save(context))
                throw new Exception("\"Save\" method of \"{0}\" personal Calendar returns \"false\".".FormatWith(userName));

            return calendar;
        }

        /// <summary>
        /// Removes any dated entry for the date and any yearly entry on the same month and day; the
        /// yearly entry is removed even when a single dated day is being set. Then yearlyDay adds a
        /// yearly holiday, ignoring intervals; otherwise non-empty intervals add a work day, and
        /// empty intervals add a holiday.
        /// </summary>
        private static SpecialDay UpdateDay(DateTime date, string description, DayInterval[] dayIntervals, bool yearlyDay, Calendar calendar)
        {
            calendar.RemoveDay(date);
            calendar.RemoveYearlyDay(date.Month, date.Day);

            if (yearlyDay)
                return calendar.AddYearlyHoliday(date.Month, date.Day, description);
            
            if (dayIntervals.Any())
                return calendar.AddWorkDay(date, dayIntervals, description);
            
            return calendar.AddHoliday(date, description);
        }

        #endregion
    }
}
