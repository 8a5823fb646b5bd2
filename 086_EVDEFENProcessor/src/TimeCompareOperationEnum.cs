namespace EVDEFEN.Processor
{
    /// <summary>
    /// Time comparison operation.
    /// </summary>
    public enum TimeCompareOperationEnum
    {
        /// <summary>
        /// NoCheck is zero, so a default value selects NoCheck.
        /// </summary>
        NoCheck = 0,
        Later = 1,
        Earlier = 2,
        Today = 3,
        // the names below are used by callers in this tree
        NotSpecified = 4,
        LessThan = 5,
        Less = 6,
        More = 7,
        Ignore = 8,
        GreatThan = 9,
        Equal = 10,
        Any = 11,
        LessAndEqualThan = 12,
        MoreThan = 13,
        GtOrEq = 14,
    }
}
