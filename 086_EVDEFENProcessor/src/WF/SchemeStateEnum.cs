namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Stored as a byte; Draft is the zero default.
    /// </summary>
    public enum SchemeStateEnum : byte
    {
        Draft=0,
        Activated=1,
        Enabled=2,
        // the names below are used by callers in this tree
        Inactive = 3,
    }
}
