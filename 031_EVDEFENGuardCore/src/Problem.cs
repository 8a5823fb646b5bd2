using System;
using System.Linq;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// A detected problem: opened by its first case, counted up by every later observation and closed
/// by MarkClosed. Storage assigns Id on the first save.
/// </summary>
public class Problem : IProblem
{
    public Problem(
        long id,
        string problemDetectorId,
        ProblemImportanceEnum importance,
        string executionModule,
        string executionContext,
        string data,
        bool isActive,
        DateTime startUtc,
        int failCount,
        DateTime? finishUtc,
        TimeSpan notificationDelay,
        DateTime[] observationTimesUtc,
        string attachmentName,
        string attachmentMimeType,
        byte[] attachmentBody,
        string attachmentBodyPath,
        bool isTestProblem)
    {
        Id = id;
        ProblemDetectorId = problemDetectorId;
        Importance = importance;
        ExecutionModule = executionModule;
        ExecutionContext = executionContext;
        Data = data;
        IsActive = isActive;
        StartUtc = startUtc;
        FailCount = failCount;
        FinishUtc = finishUtc;
        NotificationDelay = notificationDelay;
        ObservationTimesUtc = observationTimesUtc ?? [];
        AttachmentName = attachmentName;
        AttachmentMimeType = attachmentMimeType;
        AttachmentBody = attachmentBody;
        AttachmentBodyPath = attachmentBodyPath;
        IsTestProblem = isTestProblem;
    }

    /// <summary>
    /// A new, not yet stored, open problem with its first observation at the current time.
    /// </summary>
    public static Problem FirstCase(
        string problemDetectorId,
        ProblemImportanceEnum importance,
        string executionModule,
        string executionContext,
        string data,
        TimeSpan notificationDelay,
        string attachmentName = null,
        string attachmentMimeType = null,
        byte[] attachmentBody = null,
        string attachmentBodyPath = null,
        bool isTestProblem = false)
    {
        var now = DateTime.UtcNow;
        return new Problem(0, problemDetectorId, importance, executionModule, executionContext, data, true, now, 1, null,
            notificationDelay, [now], attachmentName, attachmentMimeType, attachmentBody, attachmentBodyPath, isTestProblem);
    }

    public long Id { get; set; }
    public string ProblemDetectorId { get; }
    public ProblemImportanceEnum Importance { get; }
    public string ExecutionModule { get; }
    public string ExecutionContext { get; }
    public string Data { get; private set; }
    public string AttachmentName { get; }
    public string AttachmentMimeType { get; }
    public byte[] AttachmentBody { get; }
    public string AttachmentBodyBase64 => AttachmentBody == null ? null : Convert.ToBase64String(AttachmentBody);
    public bool IsActive { get; private set; }
    public DateTime StartUtc { get; }
    public int FailCount { get; private set; }
    public DateTime? FinishUtc { get; private set; }
    public TimeSpan NotificationDelay { get; }
    public DateTime[] ObservationTimesUtc { get; private set; }
    public TimeSpan Duration => (FinishUtc ?? DateTime.UtcNow) - StartUtc;
    public bool IsTestProblem { get; }
    public string AttachmentBodyPath { get; }

    /// <summary>
    /// Records one more sighting: the latest data replaces the old, the count and the times grow.
    /// </summary>
    public void AddObservation(string data)
    {
        Data = data;
        FailCount++;
        ObservationTimesUtc = ObservationTimesUtc.Append(DateTime.UtcNow).ToArray();
    }

    /// <summary>
    /// Closes the problem now; closing a closed problem keeps its first finish time.
    /// </summary>
    public void MarkClosed()
    {
        if (!IsActive) return;
        IsActive = false;
        FinishUtc = DateTime.UtcNow;
    }
}
