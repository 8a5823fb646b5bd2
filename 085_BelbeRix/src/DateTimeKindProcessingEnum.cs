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
    }
}
