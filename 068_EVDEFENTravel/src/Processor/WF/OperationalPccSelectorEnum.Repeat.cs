namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Implicit values 0 to 2; Fixed is the default when unset. New members belong at the end.
    /// </summary>
    public enum OperationalPccSelectorEnum : int
    {
        /// <summary>
        /// Fixed PCC
        /// </summary>
        Fixed,

        /// <summary>
        /// Fixed PCC first and PNR owner PCC fallback option.
        /// Object PCC
        /// </summary>
        BackupByObjectPcc,

        /// <summary>
        /// PNR owner PCC first and fixed PCC fallback option.
        /// </summary>
        ObjectPcc,
    }
}
