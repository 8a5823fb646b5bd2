/*
 * Turns points in a scheme instance's life into metric events, each call reading
 * DateTimeOffset.UtcNow once and stamping every event it sends with that value. Processed sends
 * the process duration and, when a next run is planned, the delay until that run. Started sends
 * how far the start lagged behind its planned time. ReportError sends an error-count event.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Threading;

public static class MetricSender
{
    public static void Processed(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan processDuration,
        DateTimeOffset? nextRunUtc,
        CancellationToken ct)
    {
        // A single timestamp is shared so that the duration event and the next-run delay refer to
        // the same instant.
        DateTimeOffset raiseTimeUtc = DateTimeOffset.UtcNow;
        ProcessDuration.Send(
                schemeId,
                schemeName,
                processingClassName,
                processDuration,
                raiseTimeUtc,
                ct);

        // The delay is nextRunUtc minus raiseTimeUtc: a next run 30 s after now gives 30 s, and a
        // time already in the past gives a negative span.
        if (nextRunUtc != null)
            ProcessNextRunDelay.Send(
                schemeId,
                schemeName,
                processingClassName,
                nextRunUtc.Value.Subtract(raiseTimeUtc),
                raiseTimeUtc,
                ct);
    }

    public static void Started(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        string schemePriority,
        DateTimeOffset? plannedRun,
        CancellationToken ct)
    {
        DateTimeOffset raiseTimeUtc = DateTimeOffset.UtcNow;

        ProcessStartDelay.Send(
            schemeId,
            schemeName,
            processingClassName,
            schemePriority,
            plannedRun != null ?
                raiseTimeUtc.Subtract(plannedRun.Value)
                : TimeSpan.FromSeconds(0),
            raiseTimeUtc,
            ct);
    }

    /// <summary>
    /// report any error.
    /// </summary>
    public static void ReportError(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        ErrorTypeEnum errorType,
        CancellationToken ct)
    {
        // A null scheme name drops the error without sending anything.
        if (schemeName == null)
            return;

        DateTimeOffset raiseTimeUtc = DateTimeOffset.UtcNow;

        ErrorCounter.Send(
            schemeId,
            schemeName,
            processingClassName,
            errorType,
            raiseTimeUtc,
            ct);
    }
}
