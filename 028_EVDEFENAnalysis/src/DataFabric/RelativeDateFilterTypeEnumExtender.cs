/*
 * Extension methods turn a RelativeDateFilterTypeEnum into a display label, a sort position and a
 * concrete date range. ToPeriod anchors every range on DateTimeHelper.BackOfficeNow, and each
 * range ends where the following period begins, such as midnight to the next midnight for Today.
 */
using System;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Analysis.DataFabric
{
    public static class RelativeDateFilterTypeEnumExtender
    {
        /// <summary>
        /// Unlisted values fall back to the enum member name.
        /// </summary>
        public static string ToHumanString(this RelativeDateFilterTypeEnum value) =>
            value switch
            {
                RelativeDateFilterTypeEnum.Today => "Today",
                RelativeDateFilterTypeEnum.Last24Hour => "Last 24 hour",
                RelativeDateFilterTypeEnum.LastDay => "Yesterday",
                RelativeDateFilterTypeEnum.LastWeek => "Last week",
                RelativeDateFilterTypeEnum.LastWeekMonSun => "Last week (Mon-Sun)",
                RelativeDateFilterTypeEnum.LastWeekSunSat => "Last week (Sun-Sat)",
                RelativeDateFilterTypeEnum.LastMonth => "Previous month",
                RelativeDateFilterTypeEnum.ThisYear => "This year",
                _ => value.ToString()
            };
        
        /// <summary>
        /// LastWeek, ThisYear and any unlisted value get int.MaxValue, so sorting by this order
        /// places them after the numbered ones.
        /// </summary>
        public static int GetOrder(this RelativeDateFilterTypeEnum value) =>
            value switch
            {
                RelativeDateFilterTypeEnum.Today => 1,
                RelativeDateFilterTypeEnum.Last24Hour => 2,
                RelativeDateFilterTypeEnum.LastDay => 3,
                RelativeDateFilterTypeEnum.LastWeekMonSun => 4,
                RelativeDateFilterTypeEnum.LastWeekSunSat => 5,
                RelativeDateFilterTypeEnum.LastMonth => 6,
                _ => int.MaxValue
            };
        
        public static (DateTime From, DateTime To) ToPeriod(this RelativeDateFilterTypeEnum type)
        {
            DateTime now = DateTimeHelper.BackOfficeNow;
            switch (type)
            {
                case RelativeDateFilterTypeEnum.Today:
                    return (new DateTime(now.Year, now.Month, now.Day, 0, 0, 0), new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(1));
                
                case RelativeDateFilterTypeEnum.Last24Hour:
                    // A rolling window from exactly 24 hours before now up to now, not aligned to
                    // midnight.
                    return (now.AddHours(-24), now);
                
                case RelativeDateFilterTypeEnum.LastDay:
                    // Yesterday's midnight to today's midnight; AddDays crosses month and year
                    // boundaries, so on March 1 the range starts on February's last day.
                    return (new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(-1), new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
                
                case RelativeDateFilterTypeEnum.LastWeek:
                    // Starts at the week containing the day seven days ago, as StartOfWeek
                    // resolves it for the back-office culture's first weekday, and ends seven days
                    // later.
                    return (DateTimeHelper.StartOfWeek(now.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek), DateTimeHelper
                        .StartOfWeek(now.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek).AddDays(7));
                
                case RelativeDateFilterTypeEnum.LastWeekMonSun:
                    return (DateTimeHelper.StartOfWeek(now.AddDays(-7), DayOfWeek.Monday), DateTimeHelper
                        .StartOfWeek(now.AddDays(-7), DayOfWeek.Monday).AddDays(7));
                
                case RelativeDateFilterTypeEnum.LastWeekSunSat:
                    return (DateTimeHelper.StartOfWeek(now.AddDays(-7), DayOfWeek.Sunday), DateTimeHelper
                        .StartOfWeek(now.AddDays(-7), DayOfWeek.Sunday).AddDays(7));
                
                case RelativeDateFilterTypeEnum.LastMonth:
                    // First of the previous month to first of this month; on January 20 this gives
                    // December 1 of the prior year to January 1.
                    return (new DateTime(now.Year, now.Month, 1, 0, 0, 0).AddMonths(-1), new DateTime(now.Year, now.Month, 1, 0, 0, 0));
                
                // ThisYear has a label but no range here, so it throws like any unlisted value.
                default: throw new ArgumentException("Type");
            }
        }
    }
}
