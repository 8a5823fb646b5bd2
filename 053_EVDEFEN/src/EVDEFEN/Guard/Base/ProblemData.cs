using System;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// A snapshot of a problem for sending to clients; the attachment body itself is left out, except
/// in a registration.
/// </summary>
public class ProblemData
{
    public ProblemData()
    {
    }

    public ProblemData(IProblem problem)
    {
        Id = problem.Id;
        ProblemDetectorId = problem.ProblemDetectorId;
        Importance = problem.Importance;
        ExecutionModule = problem.ExecutionModule;
        ExecutionContext = problem.ExecutionContext;
        Data = problem.Data;
        AttachmentName = problem.AttachmentName;
        AttachmentMimeType = problem.AttachmentMimeType;
        IsActive = problem.IsActive;
        StartUtc = problem.StartUtc;
        FailCount = problem.FailCount;
        FinishUtc = problem.FinishUtc;
        NotificationDelay = problem.NotificationDelay;
        ObservationTimesUtc = problem.ObservationTimesUtc;
        Duration = problem.Duration;
        IsTestProblem = problem.IsTestProblem;
    }

    public long Id { get; set; }
    public string ProblemDetectorId { get; set; }
    public ProblemImportanceEnum Importance { get; set; }
    public string ExecutionModule { get; set; }
    public string ExecutionContext { get; set; }
    public string Data { get; set; }
    public string AttachmentName { get; set; }
    public string AttachmentMimeType { get; set; }
    /// <summary>
    /// Set only when a problem is registered, with or instead of AttachmentBodyPath.
    /// </summary>
    public byte[] AttachmentBody { get; set; }
    public string AttachmentBodyPath { get; set; }
    public bool IsActive { get; set; }
    public DateTime StartUtc { get; set; }
    public int FailCount { get; set; }
    public DateTime? FinishUtc { get; set; }
    public TimeSpan NotificationDelay { get; set; }
    public DateTime[] ObservationTimesUtc { get; set; }
    public TimeSpan Duration { get; set; }
    public bool IsTestProblem { get; set; }
}
