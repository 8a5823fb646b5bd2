namespace EVDEFEN.Travel.Services.Data
{
    public enum FilterPeriodType : int
    {
        /// <summary>
        /// Implicit values; None is 0 and means no period filter.
        /// </summary>
        None,

        Started,
        LastAttempt,
        NextAttempt,

        LastTicketing,
        Ticketed,
        Optimized,

        Departure,
        // the names below are used by callers in this tree
        RelativeDate = 8,
        Unknown = 9,
    }
}
