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

        Exception = 255,
        // the names below are used by callers in this tree
        Sleeping = 8,
        Closed = 9,
        Locked = 10,
        LastRunCompleted = 11,
        Processing = 12,
        Executing = 13,
        Queue = 14,
        Started = 15,
        Failed = 16,
        Canceled = 17,
        ReadyForProcessing = 18,
        QueryingResult = 19,
        PausedDueToError = 20,
        Created = 21,
        Idle = 22,
        AwaitingInput = 23,
        Working = 24,
        Default = 25,
        Suspended = 26,
        // the names below are used by callers in this tree
        Cancelled = Canceled,
        NotStarted = 27,
        Planned = 28,
        // used by 070 EVDEFEN.SkyDesk.Services
        WaitLoading = 29,
        Errored = FatalError,
        // used by 077 EVDEFEN.TasksDispatcher, whose workers tell live task instances (new, loading, running,
        // postponed, waiting to retry, completed with a next run) from ended ones
        Queued = Unknown,
        NotFinished = Paused,
        Active = Running,
        Waiting = Unknown,
        WaitingForRun = Loading,
        Pending = Paused,
        Fault = Exception,
        SelfRunning = Completed,
        Done = Finished,
        Stopped = FatalError,
        // used by the web admin's queue update check (092): a task not yet run, and one done that has a next run
        Undefined = Unknown,
        New = Completed,
    }
}
