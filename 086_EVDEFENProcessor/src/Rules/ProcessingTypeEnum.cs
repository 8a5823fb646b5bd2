namespace EVDEFEN.Processor.Rules
{
    /// <summary>
    /// Serial processing or parallel processing
    /// </summary>
    public enum ProcessingTypeEnum
    {
        /// <summary>
        /// Zero default marks an unset model, distinct from UseAnyModel.
        /// </summary>
        UnknownModel = 0,
        UseSerialModel = 1,
        UseParallelModel = 2,

        UseAnyModel = 3
    }
}
