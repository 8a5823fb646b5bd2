namespace BelbeRix
{
    /// <summary>
    /// default(DateTimeKindProcessingEnum) is Unspecified (0). The members use implicit values 0 to
    /// 4.
    /// </summary>
    public enum DateTimeKindProcessingEnum
    {
        Unspecified,
        Utc,
        Local,
        UtcZeroTimeAsUnspecified,
        DateOnly,
        // the names below are used by callers in this tree
        CutToMinutePrecision = 5,
        RoundFractionalDigitsUse = 6,
        DateTime = 7,
        SqlServerLateFixTo = 8,
        CorrectKind = 9,
        SqlServerFixTo = 10,
        ProcessNull = 11,
    }
}
