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
        Today = 3
    }
}
