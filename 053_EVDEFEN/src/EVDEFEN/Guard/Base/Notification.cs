using System;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// One message about one problem to one subscription. NotifyNumber counts the messages sent for
/// that pair; a message with a RepairPhase reports a repair step instead of the problem itself.
/// </summary>
public class Notification
{
    public Notification(long problemId, long personalNotificationId, int notifyNumber, bool activeProblem,
        DateTime createdUtc, int maxAttemptCount, int attemptCount, DateTime nextSendUtc, DateTime? sentUtc,
        string error, string messageId, RepairPhase? repairPhase, string actionDescription)
    {
        ProblemId = problemId;
        PersonalNotificationId = personalNotificationId;
        NotifyNumber = notifyNumber;
        ActiveProblem = activeProblem;
        CreatedUtc = createdUtc;
        MaxAttemptCount = maxAttemptCount;
        AttemptCount = attemptCount;
        NextSendUtc = nextSendUtc;
        SentUtc = sentUtc;
        Error = error;
        MessageId = messageId;
        RepairPhase = repairPhase;
        ActionDescription = actionDescription;
    }

    public long ProblemId { get; }
    public long PersonalNotificationId { get; }
    public int NotifyNumber { get; }
    public bool ActiveProblem { get; }
    public DateTime CreatedUtc { get; }
    public int MaxAttemptCount { get; }
    public int AttemptCount { get; set; }
    public DateTime NextSendUtc { get; set; }
    public DateTime? SentUtc { get; set; }
    public string Error { get; set; }
    public string MessageId { get; set; }
    public RepairPhase? RepairPhase { get; }
    public string ActionDescription { get; }

    public bool IsRepairNotification => RepairPhase.HasValue;

    /// <summary>
    /// Gives up on the message: the error is kept and no attempts are left, so it is not sent again.
    /// </summary>
    public void FinalError(string error)
    {
        Error = error;
        AttemptCount = MaxAttemptCount;
    }
}
