using LoggedHttp;
using BrivoLio;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

/// <summary>
/// Tells apart why a call was cancelled, so the caller writes the log item and rethrows only for
/// a known reason.
/// </summary>
public static class HttpCallLogItemExtensions {
    /// <summary>
    /// Returns true when the cancellation has a known reason: the job's token was cancelled
    /// (jobCanceledEx) or the HTTP call timed out (timeoutEx, a cancellation whose inner exception
    /// is a TimeoutException while the job's token is not cancelled). The booking time-limit and
    /// job-stopping reasons are reported only when the exception is raised with that reason as its
    /// message. The log item is marked failed with the reason.
    /// </summary>
    public static bool TaskCanceledDetected(this HttpCallLogItem logItem, OperationCanceledException ex, string operation,
        DataContext context, CancellationToken ct,
        out OperationCanceledException bookingIsExpectedWithNewTimeLimitEx, out OperationCanceledException jobCanceledEx,
        out OperationCanceledException timeoutEx, out OperationCanceledException timeLimitUpdatedEx, out OperationCanceledException jobIsStoppingEx) {
        jobCanceledEx = ct.IsCancellationRequested ? ex : null;
        timeoutEx = !ct.IsCancellationRequested && ex.InnerException is TimeoutException ? ex : null;
        bookingIsExpectedWithNewTimeLimitEx = HasReason(ex, "booking is expected with new time limit") ? ex : null;
        timeLimitUpdatedEx = HasReason(ex, "time limit updated") ? ex : null;
        jobIsStoppingEx = HasReason(ex, "job is stopping") ? ex : null;

        string reason = jobCanceledEx != null ? "job canceled"
            : timeoutEx != null ? "timeout"
            : bookingIsExpectedWithNewTimeLimitEx != null ? "booking is expected with new time limit"
            : timeLimitUpdatedEx != null ? "time limit updated"
            : jobIsStoppingEx != null ? "job is stopping"
            : null;
        if (reason == null) {
            return false;
        }
        if (logItem != null) {
            logItem.IsOk = false;
            logItem.Error = $"{operation}: {reason}";
            logItem.Exception = ex;
        }
        return true;
    }

    private static bool HasReason(OperationCanceledException ex, string reason)
        => ex.Message?.Contains(reason, StringComparison.OrdinalIgnoreCase) ?? false;
}
