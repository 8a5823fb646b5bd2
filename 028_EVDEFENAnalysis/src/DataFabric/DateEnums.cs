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
        ThisYear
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
        Year
    }
}
