namespace EVDEFEN.Processor.Notifications.Result
{
    /// <summary>
    /// NeedRetry is transient; Notified, FinalError, NotifiedEarlierInChain and Filtered end
    /// notification for that notifier.
    /// </summary>
    public enum NotifyResultEnum
    {
        /// <summary>
        /// in this state, <see cref="T:EVDEFEN.Processor.Notifications.INotifier" /> should process the incident and return notification results
        /// </summary>
        Unprocessed = 0,
        /// <summary>
        /// We have retries. So, on next iteration, notifier should return another result
        /// </summary>
        NeedRetry = 1,
        /// <summary>
        /// In this state, the process of incident notification is finished.
        /// </summary>
        Notified = 2,
        /// <summary>
        /// No chances to finish the process. It has been finished with an error.
        /// </summary>
        FinalError = 3,
        /// <summary>
        /// This very notification has not been processed because another notification with more priority has been
        /// processed earlier
        /// </summary>
        NotifiedEarlierInChain = 4,
        /// <summary>
        /// This very notification has not been processed because it has been filtered
        /// </summary>
        Filtered = 5
    }
}
