namespace EVDEFEN.Processor
{
    /// <summary>
    /// Before / after comparison operation.
    /// </summary>
    public enum BeforeAfterCompareOperationEnum
    {
        /// <summary>
        /// Later is zero, so a default value means Later.
        /// </summary>
        Later = 0,
        Earlier = 1,
        // the names below are used by callers in this tree
        RealDistance = 2,
        LimitDistance = 3,
    }
}
