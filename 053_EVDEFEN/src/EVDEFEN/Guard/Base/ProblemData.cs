/*
 * Carries one problem between the guard and its clients as a plain, serializable object. It can be
 * built empty and filled by an object initializer, from every field with the attachment body given
 * as Base64 text, by copying another instance, or from an IProblem. Only the full and copy
 * constructors set an attachment body or path; the IProblem one leaves both null.
 */
using System;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// A snapshot of a problem for sending to clients; the attachment body itself is left out, except
/// in a registration.
/// </summary>
public class ProblemData
{
    /// <summary>
    /// System.Text.Json uses this constructor when reading, because there are several public ones
    /// and none is marked for it; the object initializers that build new registrations need it as
    /// well.
    /// </summary>
    public ProblemData()
    {
    }

    // every field given: the control's host problems are read from the guards' JSON this way
    public ProblemData(long id, string problemDetectorId, ProblemImportanceEnum importance, string? executionModule, string? executionContext,
        string? data, bool isActive, DateTime startUtc, int failCount, DateTime? finishUtc, TimeSpan notificationDelay, DateTime[] observationTimesUtc,
        string? attachmentName, string? attachmentMimeType, string? attachmentBodyBase64, string? attachmentBodyPath, bool isTestProblem)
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
        ObservationTimesUtc = observationTimesUtc;
        AttachmentName = attachmentName;
        AttachmentMimeType = attachmentMimeType;
        // A null text leaves the body null; text that is not valid Base64 makes Convert throw a
        // FormatException, so the constructor fails.
        AttachmentBody = attachmentBodyBase64 == null ? null : Convert.FromBase64String(attachmentBodyBase64);
        AttachmentBodyPath = attachmentBodyPath;
        IsTestProblem = isTestProblem;
    }

    // a copy, for the control's problems that carry their host
    public ProblemData(ProblemData problem) : this(problem.Id, problem.ProblemDetectorId, problem.Importance, problem.ExecutionModule,
        problem.ExecutionContext, problem.Data, problem.IsActive, problem.StartUtc, problem.FailCount, problem.FinishUtc, problem.NotificationDelay,
        problem.ObservationTimesUtc, problem.AttachmentName, problem.AttachmentMimeType, null, problem.AttachmentBodyPath, problem.IsTestProblem)
    {
        // The body is passed on as the same array reference, neither decoded from Base64 nor
        // cloned, so both instances share its bytes.
        AttachmentBody = problem.AttachmentBody;
        // Duration is not a constructor parameter, so it is copied here; the full constructor
        // leaves it at zero.
        Duration = problem.Duration;
    }

    /// <summary>
    /// Takes no attachment body or path from the problem, so both stay null in the snapshot.
    /// </summary>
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
    /// <summary>
    /// Every constructor keeps the array it is given, so no copy is made.
    /// </summary>
    public DateTime[] ObservationTimesUtc { get; set; }
    /// <summary>
    /// Set only by the copy and IProblem constructors or through the setter.
    /// </summary>
    public TimeSpan Duration { get; set; }
    public bool IsTestProblem { get; set; }
}
