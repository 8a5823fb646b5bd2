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
        Fatal = 7
    }
}
