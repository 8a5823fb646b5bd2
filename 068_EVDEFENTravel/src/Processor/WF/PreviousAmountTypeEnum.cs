namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// LastPQ is 0 and comes before FirstPQ, so it is the default.
    /// </summary>
    public enum PreviousAmountTypeEnum
    {
        LastPQ,

        FirstPQ,

        Previous,

        Reference,
        // the names below are used by callers in this tree
        Original = 4,
        // the scheme editor's name of the reference amount, which its list of amounts to compare
        // with when no reference exists leaves out
        Current = Reference,
    }
}
