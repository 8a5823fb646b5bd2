namespace BelbeRix
{
    /// <summary>
    /// CommonSql is 0, so an unset dialect reads as CommonSql.
    /// </summary>
    public enum SqlDialectEnum
    {
        CommonSql = 0,
        PostgreSql = 1,
        MSSql = 2,
        SqLite = 3
    }
}
