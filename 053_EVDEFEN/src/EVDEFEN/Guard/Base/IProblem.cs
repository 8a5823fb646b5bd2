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
    /// <summary>
    /// True when the attachment's saved file exists in the temporary folder, where the host's
    /// programs leave their attachments; a file elsewhere is not read.
    /// </summary>
    bool HasAttachmentFile => !string.IsNullOrWhiteSpace(AttachmentBodyPath)
        && System.IO.Path.GetFullPath(AttachmentBodyPath).StartsWith(System.IO.Path.GetFullPath(System.IO.Path.GetTempPath()), StringComparison.Ordinal)
        && System.IO.File.Exists(AttachmentBodyPath);
    void AddObservation(string data);
    void MarkClosed();
}
