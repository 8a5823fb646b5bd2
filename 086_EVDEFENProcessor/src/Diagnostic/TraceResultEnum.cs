namespace EVDEFEN.Processor.Diagnostic
{
    /// <summary>
    /// Trace result.
    /// </summary>
    public enum TraceResultEnum
    {
        /// <summary>
        /// Ok is zero, so a default value reads as Ok.
        /// </summary>
        Ok = 0,
        Fail = 1,
        Error = 2
    }
}
