/*
 * Gives each DateRangeType the label users see, as an extension method on the enum. The wording
 * follows DateRange.GetDatePeriod: "(with today)" marks the types whose period ends at tomorrow
 * 00:00. So "Last 7 days" covers the seven days before today, while "Last 7 days (with today)"
 * covers the six before it plus today.
 */
namespace EVDEFEN.Travel.Services.Data
{
    /// <summary>
    /// Labels also exist for Last15Minutes and ExactDate, which DateRange.GetDatePeriod has no case
    /// for and rejects with an ArgumentOutOfRangeException.
    /// </summary>
    public static class DateRangeTypeHelper
    {
        /// <summary>
        /// The period as shown to users, e.g. "Last 7 days (with today)"; a value without its own
        /// wording shows its name.
        /// </summary>
        public static string ToHumanString(this DateRangeType value)
        {
            // Entries follow the order of the cases in GetDatePeriod, with All and Custom first. A
            // value added to the enum without an entry here falls to the last arm and shows its
            // enum name through ToString rather than a worded label.
            return value switch
            {
                DateRangeType.All                  => "All",
                DateRangeType.Custom               => "Custom period",
                DateRangeType.LastHour             => "Last hour",
                DateRangeType.Last3Hours           => "Last 3 hours",
                DateRangeType.Last12Hours          => "Last 12 hours",
                DateRangeType.Last24Hours          => "Last 24 hours",
                DateRangeType.Today                => "Today",
                DateRangeType.Yesterday            => "Yesterday",
                DateRangeType.Tomorrow             => "Tomorrow",
                DateRangeType.Next7Days            => "Next 7 days",
                DateRangeType.Next30Days           => "Next 30 days",
                DateRangeType.Last3Days            => "Last 3 days",
                DateRangeType.Last3DaysWithToday   => "Last 3 days (with today)",
                DateRangeType.Last7Days            => "Last 7 days",
                DateRangeType.Last7DaysWithToday   => "Last 7 days (with today)",
                DateRangeType.Last30Days           => "Last 30 days",
                DateRangeType.Last30DaysWithToday  => "Last 30 days (with today)",
                DateRangeType.Last90DaysWithToday  => "Last 90 days (with today)",
                DateRangeType.Last365Days          => "Last 365 days",
                DateRangeType.Last365DaysWithToday => "Last 365 days (with today)",
                DateRangeType.ThisWeek             => "This week",
                DateRangeType.LastWeek             => "Last week",
                DateRangeType.Last2Weeks           => "Last 2 weeks",
                DateRangeType.Last3Weeks           => "Last 3 weeks",
                DateRangeType.LastWeekFromSunday   => "Last week (from Sunday)",
                DateRangeType.LastMonth            => "Last month",
                DateRangeType.Last3Months          => "Last 3 months",
                DateRangeType.ThisMonth            => "This month",
                DateRangeType.LastYear             => "Last year",
                DateRangeType.Last15Minutes        => "Last 15 minutes",
                DateRangeType.ExactDate            => "Exact date",
                _                                  => value.ToString()
            };
        }
    }
}
