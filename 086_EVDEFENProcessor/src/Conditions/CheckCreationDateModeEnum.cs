namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Mode of creation date checking.
    /// </summary>
    public enum CheckCreationDateModeEnum
    {
        /// <summary>
        /// None is zero, so a default value selects None.
        /// </summary>
        None = 0,
        Interval = 1,
        Today = 2,
        Yesterday = 3,
        // the names below are used by callers in this tree
        DoNotCheck = 4,
        GeneralRule = 5,
        AddedToday = 6,
        AddedYesterday = 7,
    }
}
