namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Only one variable so far; Gds is value 0 and the default.
    /// </summary>
    public enum SchemeCheckVariableEnum
    {
        /// <summary>
        /// Code of GDS used in pnr retrieve or history decode session
        /// </summary>
        Gds
    }
}
