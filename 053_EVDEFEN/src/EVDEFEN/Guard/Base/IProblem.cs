using System;

namespace EVDEFEN.Guard.Base;

public interface IProblem
{
    /// <summary>
    /// Id is the only settable member, so it can be assigned after creation. Other state changes go
    /// only through AddObservation and MarkClosed.
    /// </summary>
    long Id { get; set; }
    string ProblemDetectorId { get; }
    ProblemImportanceEnum Importance { get; }
    string ExecutionModule { get; }
    string ExecutionContext { get; }
    string Data { get; }
    string AttachmentName { get; }
    string AttachmentMimeType { get; }
    byte[] AttachmentBody { get; }
    string AttachmentBodyBase64 { get; }
    bool IsActive { get; }
    DateTime StartUtc { get; }
    int FailCount { get; }
    DateTime? FinishUtc { get; }
    TimeSpan NotificationDelay { get; }
    DateTime[] ObservationTimesUtc { get; }
    TimeSpan Duration { get; }
    bool IsTestProblem { get; }
    string AttachmentBodyPath { get; }
    void AddObservation(string data);
    void MarkClosed();
}
