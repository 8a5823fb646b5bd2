namespace EVDEFEN.Analysis.DataFabric
{
    public enum RelativeDateFilterTypeEnum
    {
        Today,
        Last24Hour,
        LastDay,
        LastWeek,
        LastWeekMonSun,
        LastWeekSunSat,
        LastMonth,
        ThisYear,
        // the names below are used by callers in this tree
        Last7Days = 8,
        Last15Minutes = 9,
        LastHour = 10,
        Last3Hours = 11,
        Last24Hours = 12,
        CurrentMonth = 13,
        LAST_7_DAYS = 14,
        TODAY = Today,
    }

    /// <summary>
    /// Ordered finest to coarsest; reordering changes the underlying integer values.
    /// </summary>
    public enum TimeGrainEnum
    {
        Minute,
        TenMinutes,
        HalfHour,
        Hour,
        Day,
        Week,
        Month,
        Quarter,
        Year,
        // the names below are used by callers in this tree
        BY_HOUR = 9,
        BY_DAY = 10,
    }
}
