/*
 * Contract through which problem detectors read and store their settings, register problems and
 * close them again. The three registration overloads differ only in the attachment: none, an
 * in-memory body, or a path to a file holding the body. Closing works by problem id, by module and
 * context, or for the whole detector.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Where detectors register and close their problems. Registration returns the problem id, or 0
/// when nothing was registered.
/// </summary>
public interface IProblemRegistrar
{
    Task<ProblemDetectorData> GetDetectorDataAsync(string detectorId, CancellationToken ct);

    /// <summary>
    /// Synchronous, unlike the other members; returns whether the settings were stored.
    /// </summary>
    bool SetDetectorData(string detectorId, ProblemDetectorData detectorData);

    Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, bool isTestProblem = false, CancellationToken ct = default);

    Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, string attachmentName, string attachmentMimeType,
        byte[] attachmentBody, bool isTestProblem = false, CancellationToken ct = default);

    Task<long> RegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext,
        string problemData, TimeSpan notificationDelay, string attachmentName, string attachmentMimeType,
        string attachmentBodyPath, bool isTestProblem = false, CancellationToken ct = default);

    Task<bool> UnRegisterProblemAsync(IProblemDetector detector, long problemId, CancellationToken ct = default);

    Task<bool> UnRegisterProblemAsync(IProblemDetector detector, string executionModule, string executionContext, CancellationToken ct);

    /// <summary>
    /// Closes every open problem of the detector, whatever its module and context.
    /// </summary>
    Task<bool> UnRegisterAllProblemsAsync(IProblemDetector detector, CancellationToken ct);

    /// <summary>
    /// Records that the detector finished a check.
    /// </summary>
    void CheckCompleted(IProblemDetector detector);
}
