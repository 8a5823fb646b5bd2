namespace EVDEFEN.Tasks
{
    /// <summary>
    /// Enumerates the types of new instance notification
    /// </summary>
    public enum IntakeNewInstancesNotificationTypeEnum
    {
        /// <summary>
        /// Implicit values 0, 1, 2; None is the default, so reordering changes stored values.
        /// </summary>
        None, Problem, All,
        /// <summary>
        /// The web admin's ticket ingest (092) shows the outcome at once: no mail is sent.
        /// </summary>
        ImmediateStatus
    }
}
