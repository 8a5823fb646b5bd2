using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    /// <summary>
    /// API result.
    /// </summary>
    public enum ActionStateEnum : byte
    {
        /// <summary>
        /// The actions here return Complete when they changed something and Complete_NoChanges when
        /// nothing changed. They return Fatal for missing settings, and StopSchemeAction returns
        /// Error when the work item is not a scheme instance.
        /// </summary>
        Unknown = 0,

        Running = 1,

        /// <summary>
        /// Process completed successfully.
        /// The caller of this method should wait until the next invocation period specified in the scheme step properties.
        /// Processing step will be called again in N minutes with the same header GUID 
        /// </summary>
        Complete_NoChanges = 2,

        /// <summary>
        /// Processing complete.
        /// The caller of this method should wait until the next invocation period specified in the <see cref="EVDEFEN.Processor.WF.ActionStep"/> properties. 
        /// Processing step will be called again in N minutes with the same header GUID 
        /// </summary>
        Complete = 3,

        /// <summary>
        /// Error in the request, action will try to to process it later.
        /// </summary>
        Error = 4,

        /// <summary>
        /// No action shown here returns this value.
        /// </summary>
        PostponeRequested = 5,

        /// <summary>
        /// Represents completion result, followed by ending of chain.
        /// It means, that the scheme chain processing is complete,
        /// and caller of this method should stop listening for specific steps event
        /// using the <see cref="EVDEFEN.Processor.WF.SchemeInstance.ListenForUpdatesRequest"/>.
        /// </summary>
        Complete_EndChain = 6,
        
        /// <summary>
        /// The value indicates a fatal error. Processing was dropped.
        /// </summary>
        Fatal = 7,
        // the names below are used by callers in this tree
        Done = Complete,
        Success = Complete,
        Failed = 8,
        Ok = Complete,
        Skip = 9,
        OK = Complete,
        Completed = Complete,
        Skipped = 10,
        Postponed = 11,
        Succeeded = Complete,
        Fail = 12,
        OnHold = 13,
        Refunded_NoAction = 14,
        InDoubt = 15,
        Successful = Complete,
        StoppedTemporary = 16,
        Postpone = 17,
        Cancelled = 18,
        Rejected = 19,
        Canceled = 20,
        Suspended = 21,
        Executed = Complete,
        FailedNextAlternative = 22,
        NoWork = 23,
        BadTask = 24,
        Undefined = Unknown,
        Break = 25,
        Paused = 26,
        Started = 27,
        Exception = 28,
        NotDone = 29,
        NotSupported = 30,
        OkNextAlternative = 31,
        RetryLimitExceeded = 32,
        Issue = 33,
        Answered = 34,
        Reqested = 35,
        Refunded_Full = 36,
        Accomplished = Complete,
        Warning = 37,
        Rescheduled = 38,
        FinishSuccessfully = Complete,
        HackWaiting = 39,
        Reschedule = 40,
        Zero = 41,
        Processed = 42,
        HandlerRestartRequired = 43,
        ActionCantProcessing = 44,
        NoConnections = 45,
        Continue = 46,
        Repeat = 47,
        Wait = 48,
        Successsful_WithNoResults = 49,
        Faulted = 50,
        NoFareNoRestart = 51,
        ActionFail = 52,
        FatalError = 53,
        Future = 54,
        NothingToExecute = 55,
        Out = 56,
        DoneWithErrors = 57,
        NeedToReSchedule = 58,
        SuccessfullyDone = 59,
        UnsuccessfullyDone = 60,
        Ready = 61,
        NoTicketsToRun = 62,
        NoResults = 63,
        Finished = Complete,
        NothingHappened = 64,
        PendingOperator = 65,
        FailedWithoutAlternatives = 66,
        AccomplishedError = 67,
        RestartAction = 68,
        NotConfigured = 69,
        ServiceProviderOK = 70,
        Stop = 71,
        BecomeError = 72,
        NoResult = 73,
        Release = 74,
        ConditionFail = 75,
        Succeed = 76,
        SucceedWithWarnings = 77,
        WaitConditionMissed = 78,
        Ambiguous = 79,
        ErrorClosed = 80,
        ClosedSuccessfully = 81,
        Forward = 82,
        FinishWithError = 83,
        Interrupted = 84,
        // the names below are used by callers in this tree
        Pause = 85,
        Milestone = 86,
        // used by the Transfer back-office actions (055)
        ExecutedSuccess = Complete,
        Exported = 87,
        Ignored = 88,
        Active = 89,
        ExecutedWithError = 90,
        CompletedWithError = 91,
        InProgress = 92,
        // used by the Transfer Flight Search invoicing (020)
        ReturnSuccess = Complete,
        ReturnFail = 93,
        ReturnCancel = 94,
        ReturnRestart = 95,
        ReturnBreak = 96,
        // used by 087 EVDEFEN.Maintenance: the task is put back to run again (at NextRun)
        Setback = PostponeRequested,
        // used by 015 EVDEFEN.SkyDesk.Chat (adding a remark from the chat)
        Missed = 97,
        ModeDenied = 98,
    }
}
