/*
 * Maps report period values to fixed English labels for display, as an extension method on
 * GenerationPeriodEnum. Aliases such as Yesterday or Monthly share their numbers with LastDay or
 * LastMonth, so they get the same label.
 */
namespace BelbeRix
{
    public static class GenerationPeriodEnumHelper
    {
        public static string ToHumanString(
            this ReportPeriodHelper.GenerationPeriodEnum value)
        {
            switch(value)
            {
                case ReportPeriodHelper.GenerationPeriodEnum.LastDay:
                    return "Last day";

                case ReportPeriodHelper.GenerationPeriodEnum.LastWeek:
                    return "Last week";

                case ReportPeriodHelper.GenerationPeriodEnum.LastMonth:
                    return "Last month";

                case ReportPeriodHelper.GenerationPeriodEnum.LastYear:
                    return "Last year";

                case ReportPeriodHelper.GenerationPeriodEnum.FromWeekAgo:
                    return "From week ago";

                case ReportPeriodHelper.GenerationPeriodEnum.FromMonthAgo:
                    return "From month ago";

                case ReportPeriodHelper.GenerationPeriodEnum.YearAggregated:
                    return "Year";

                // WeekOfMonth, CurrentMonth, Day, Last90Days and any undefined number land here
                // and come back as the enum's own name or digits.
                default:
                    return value.ToString();
            }
        }
        
    }
}
