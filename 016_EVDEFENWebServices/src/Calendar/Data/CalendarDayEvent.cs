/*
 * Flattens one CalendarDayView into an event carrying its date, an Inherited flag set for the two
 * work-day-with-other-intervals types, and the description, intervals and yearly flag of its first
 * special day.
 */
using System;
using System.Linq;
using BrivoLio.WorkdaysCalendar;

namespace EVDEFEN.Web.Services.Calendar.Data
{
    public class CalendarDayEvent
    {
        public CalendarDayEvent(CalendarDayView dayView)
        {
            Date = dayView.Date;
            Inherited = dayView.DayType == CalendarDayTypeEnum.YearlyWorkDayWithAnotherIntervals
                        || dayView.DayType == CalendarDayTypeEnum.WorkDayWithAnotherIntervals;
            var specialDay = dayView.SpecialDays.First();
            // A special day with no Year is treated as yearly.
            YearlyDay = !specialDay.Year.HasValue;
            Description = specialDay.Description;
            DayIntervals = specialDay.Intervals.ToArray();
        }

        public DateTime Date { get; set; }

        public bool YearlyDay { get; set; }

        public bool Inherited { get; set; }

        public string Description { get; set; }

        public DayInterval[] DayIntervals { get; set; }
    }
}
