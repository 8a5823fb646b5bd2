/*
 * Turns each relative date filter value into display text, a sort position and a concrete date
 * range. GetPeriods combines the first two into the choice list: every value except None, sorted
 * by ToOrder and paired with its human text. ToPeriod reads DateTimeHelper.BackOfficeNow on each
 * call, so ranges move with that clock.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

#endregion

namespace EVDEFEN.Web.Services.Documents.Data
{
    public static class DocumentRelativeDateFilterTypeEnumExtender
    {
        /// <summary>
        /// A member without a case falls back to its enum name.
        /// </summary>
        public static string ToHumanString(this DocumentRelativeDateFilterTypeEnum value)
        {
            return value switch
            {
                DocumentRelativeDateFilterTypeEnum.None            => "Not defined",
                DocumentRelativeDateFilterTypeEnum.Today           => "Today",
                DocumentRelativeDateFilterTypeEnum.Yesterday       => "Yesterday",
                DocumentRelativeDateFilterTypeEnum.Last7Days       => "Last 7 days",
                DocumentRelativeDateFilterTypeEnum.LastWeekMonSun  => "Previous week (Mon-Sun)",
                DocumentRelativeDateFilterTypeEnum.LastWeekSunSat  => "Previous week (Sun-Sat)",
                DocumentRelativeDateFilterTypeEnum.LastMonth       => "Previous month",
                DocumentRelativeDateFilterTypeEnum.CurrentMonth    => "Current month",
                _                                                  => value.ToString()
            };
        }

        /// <summary>
        /// None sorts after all listed periods, and any other member sorts last with int.MaxValue.
        /// </summary>
        public static int ToOrder(this DocumentRelativeDateFilterTypeEnum value)
        {
            return value switch
            {
                DocumentRelativeDateFilterTypeEnum.Today           => 1,
                DocumentRelativeDateFilterTypeEnum.Yesterday       => 2,
                DocumentRelativeDateFilterTypeEnum.Last7Days       => 3,
                DocumentRelativeDateFilterTypeEnum.LastWeekMonSun  => 4,
                DocumentRelativeDateFilterTypeEnum.LastWeekSunSat  => 5,
                DocumentRelativeDateFilterTypeEnum.LastMonth       => 6,
                DocumentRelativeDateFilterTypeEnum.CurrentMonth    => 7,

                DocumentRelativeDateFilterTypeEnum.None            => 8,
                _                                                  => int.MaxValue
            };
        }

        /// <summary>
        /// Example with now at 14:30 on day D: Today is midnight of D to 14:30; Yesterday is
        /// midnight D-1 to midnight D; Last7Days is midnight D-7 to midnight D, leaving today out.
        /// Today and CurrentMonth end at now, the others at a midnight boundary.
        /// </summary>
        public static (DateTime From, DateTime to) ToPeriod(this DocumentRelativeDateFilterTypeEnum type)
        {
            var now = DateTimeHelper.BackOfficeNow;

            return type switch
            {
                DocumentRelativeDateFilterTypeEnum.None
                    => (new DateTime(DateTime.MinValue.Year, DateTime.MinValue.Month, DateTime.MinValue.Day), now),

                DocumentRelativeDateFilterTypeEnum.Today
                    => (new DateTime(now.Year, now.Month, now.Day), now),

                DocumentRelativeDateFilterTypeEnum.Yesterday
                    => (new DateTime(now.Year, now.Month, now.Day).AddDays(-1), new DateTime(now.Year, now.Month, now.Day)),

                DocumentRelativeDateFilterTypeEnum.Last7Days
                    => (new DateTime(now.Year, now.Month, now.Day).AddDays(-7), new DateTime(now.Year, now.Month, now.Day)),

                DocumentRelativeDateFilterTypeEnum.LastWeekMonSun
                    => (now.AddDays(-7).StartOfWeek(DayOfWeek.Monday), now.AddDays(-7).StartOfWeek(DayOfWeek.Monday).AddDays(7)),

                DocumentRelativeDateFilterTypeEnum.LastWeekSunSat
                    => (now.AddDays(-7).StartOfWeek(DayOfWeek.Sunday), now.AddDays(-7).StartOfWeek(DayOfWeek.Sunday).AddDays(7)),

                DocumentRelativeDateFilterTypeEnum.LastMonth
                    => (new DateTime(now.Year, now.Month, 1).AddMonths(-1), new DateTime(now.Year, now.Month, 1)),

                DocumentRelativeDateFilterTypeEnum.CurrentMonth
                    => (new DateTime(now.Year, now.Month, 1), now),

                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };
        }

        /// <summary>
        /// Each item's Value is the enum member name, and its Text comes from ToHumanString.
        /// </summary>
        public static IList<ListItem> GetPeriods()
        {
            return ((DocumentRelativeDateFilterTypeEnum[])Enum.GetValues(typeof(DocumentRelativeDateFilterTypeEnum)))
                .Where(n => n != DocumentRelativeDateFilterTypeEnum.None)
                .OrderBy(n => n.ToOrder())
                .Select(n => new ListItem {Value = n.ToString(), Text = n.ToHumanString()})
                .ToList();
        }
    }
}
