/*
 * Turns a period choice into concrete start and end times for filtering. Custom ranges return the
 * bounds stored in the private fields, All spans every date, and every named period is recomputed
 * from the clock on each read. The property getters go through GetDatePeriod, while the setters
 * only fill the private fields.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Travel.Services.Data
{
    /// <summary>
    /// A period of a filter. Custom keeps the dates it was given; every other type works its dates
    /// out from the current back-office time when they are read, the end being exclusive
    /// (Today is today 00:00 to tomorrow 00:00). "WithToday" types end tomorrow 00:00 and count
    /// today among their days; the others end today 00:00, or now for hour-based types.
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// Read only for Custom; values set under any other type are kept but ignored until the
        /// type becomes Custom.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        public DateRange() : this(DateRangeType.All)
        {
        }

        public DateRange(DateRangeType type)
        {
            Type = type;
        }

        public DateRangeType Type { get; set; }

        public DateTime StartDate
        {
            // Each read runs GetDatePeriod afresh, so reading StartDate and then EndDate takes two
            // clock readings. Calling GetDatePeriod once gives both bounds from the same moment.
            get => GetDatePeriod(this).Start;
            set => _startDate = value;
        }

        public DateTime EndDate
        {
            get => GetDatePeriod(this).End;
            set => _endDate = value;
        }

        public static (DateTime Start, DateTime End) GetDatePeriod(DateRange range)
        {
            if (range == null || range.Type == DateRangeType.All)
                return (DateTime.MinValue, DateTime.MaxValue);
            if (range.Type == DateRangeType.Custom)
                return (range._startDate, range._endDate);

            // All bounds below come from this one reading, in back-office time.
            var now = DateTime.UtcNow.ToBackOfficeTime();
            var today = now.Date;
            var tomorrow = today.AddDays(1);
            // Weeks start on Monday.
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            // DayOfWeek counts Sunday as 0. On a Wednesday (3), monday above steps back (3+6)%7 =
            // 2 days and this steps back 3. On a Sunday, monday steps back 6 and this is today.
            var sunday = today.AddDays(-(int)today.DayOfWeek);
            var firstOfMonth = new DateTime(today.Year, today.Month, 1);

            // On Wednesday the 10th, Last3Days runs from the 7th to the 10th and
            // Last3DaysWithToday from the 8th to the 11th, while ThisWeek runs from Monday the 8th
            // to Monday the 15th. Types not listed, such as Last15Minutes and ExactDate, throw.
            return range.Type switch
            {
                DateRangeType.LastHour => (now.AddHours(-1), now),
                DateRangeType.Last3Hours => (now.AddHours(-3), now),
                DateRangeType.Last12Hours => (now.AddHours(-12), now),
                DateRangeType.Last24Hours => (now.AddHours(-24), now),
                DateRangeType.Today => (today, tomorrow),
                DateRangeType.Yesterday => (today.AddDays(-1), today),
                DateRangeType.Tomorrow => (tomorrow, tomorrow.AddDays(1)),
                DateRangeType.Next7Days => (today, today.AddDays(7)),
                DateRangeType.Next30Days => (today, today.AddDays(30)),
                DateRangeType.Last3Days => (today.AddDays(-3), today),
                DateRangeType.Last3DaysWithToday => (tomorrow.AddDays(-3), tomorrow),
                DateRangeType.Last7Days => (today.AddDays(-7), today),
                DateRangeType.Last7DaysWithToday => (tomorrow.AddDays(-7), tomorrow),
                DateRangeType.Last30Days => (today.AddDays(-30), today),
                DateRangeType.Last30DaysWithToday => (tomorrow.AddDays(-30), tomorrow),
                DateRangeType.Last90DaysWithToday => (tomorrow.AddDays(-90), tomorrow),
                DateRangeType.Last365Days => (today.AddDays(-365), today),
                DateRangeType.Last365DaysWithToday => (tomorrow.AddDays(-365), tomorrow),
                DateRangeType.ThisWeek => (monday, monday.AddDays(7)),
                DateRangeType.LastWeek => (monday.AddDays(-7), monday),
                DateRangeType.Last2Weeks => (monday.AddDays(-14), monday),
                DateRangeType.Last3Weeks => (monday.AddDays(-21), monday),
                DateRangeType.LastWeekFromSunday => (sunday.AddDays(-7), sunday),
                DateRangeType.LastMonth => (firstOfMonth.AddMonths(-1), firstOfMonth),
                DateRangeType.Last3Months => (firstOfMonth.AddMonths(-3), firstOfMonth),
                DateRangeType.ThisMonth => (firstOfMonth, firstOfMonth.AddMonths(1)),
                DateRangeType.LastYear => (new DateTime(today.Year - 1, 1, 1), new DateTime(today.Year, 1, 1)),
                _ => throw new ArgumentOutOfRangeException(nameof(range), range.Type, "Unsupported date range type.")
            };
        }
    }
}
