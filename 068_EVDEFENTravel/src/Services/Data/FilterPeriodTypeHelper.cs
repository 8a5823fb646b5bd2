namespace EVDEFEN.Travel.Services.Data
{
    public static class FilterPeriodTypeHelper
    {
        /// <summary>
        /// Which date the period filter applies to, as shown to users, e.g. "Last attempt"; a value
        /// without its own wording shows its name.
        /// </summary>
        public static string ToHumanString(this FilterPeriodType value)
        {
            return value switch
            {
                FilterPeriodType.None          => "Not defined",
                FilterPeriodType.Started       => "Started",
                FilterPeriodType.LastAttempt   => "Last attempt",
                FilterPeriodType.NextAttempt   => "Next attempt",
                FilterPeriodType.LastTicketing => "Last ticketing",
                FilterPeriodType.Ticketed      => "Ticketed",
                FilterPeriodType.Optimized     => "Optimized",
                FilterPeriodType.Departure     => "Departure",
                FilterPeriodType.RelativeDate  => "Relative date",
                _                              => value.ToString()
            };
        }
    }
}
