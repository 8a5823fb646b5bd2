namespace EVDEFEN.Processor
{
    /// <summary>
    /// State of a work item.
    /// </summary>
    public enum WorkItemStateEnum : byte
    {
        /// <summary>
        /// StartSchemeAction restarts only Paused, Completed, Finished, FatalError and Exception
        /// items.
        /// </summary>
        Unknown = 0,

        Running = 1,

        Paused = 2,

        Completed = 3,

        Finished = 4,

        FatalError = 5,

        Loading = 6,

        Disabled = 7,

        Exception = 255
    }
}
