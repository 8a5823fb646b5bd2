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
        SqLite = 3,
        // the names below are used by callers in this tree
        SqlServer = 4,
        All = 5,
        Any = 6,
        Common = 7,
        Sql = 8,
    }
}
