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
        Yesterday = 3
    }
}
