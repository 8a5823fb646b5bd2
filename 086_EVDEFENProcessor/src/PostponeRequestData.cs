/*
 * Describes a request to run a job again later: either an absolute next-run time or a delay, plus
 * the longest total postponement allowed, the GDS session and a stack trace.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Processor;

public class PostponeRequestData
{
    public string Source { get; set; }

    public DateTime? RequestNextRun { get; set; }
    public TimeSpan? PostponeInterval { get; set; }

    public TimeSpan MaxPostponeTime { get; set; }

    public string GdsSessionId { get; set; }

    public string StackTrace { get; set; }

    /// <summary>
    /// Sets PostponeInterval and leaves RequestNextRun null, so the delay is measured from the time
    /// CalculateNextRun is called.
    /// </summary>
    public PostponeRequestData(string source, TimeSpan postponeInterval, TimeSpan maxPostponeTime, string sessionId = null, string stackTrace = null)
    {
        Source = source;
        PostponeInterval = postponeInterval;
        MaxPostponeTime = maxPostponeTime;
        GdsSessionId = sessionId;
        StackTrace = stackTrace;
    }

    /// <summary>
    /// Sets RequestNextRun and leaves PostponeInterval null.
    /// </summary>
    public PostponeRequestData(string source, DateTime requestNextRun, TimeSpan maxPostponeTime, string sessionId = null, string stackTrace = null)
    {
        Source = source;
        RequestNextRun = requestNextRun;
        MaxPostponeTime = maxPostponeTime;
        GdsSessionId = sessionId;
        StackTrace = stackTrace;
    }

    public PostponeRequestData(PostponeNeededException pex, string gdsSessionId)
    {
        Source = pex.PostponeSource;
        RequestNextRun = pex.PostponeTime;
        // When the exception gives no fatal-stop interval, the limit falls back to
        // DaemonsSettings.GlobalFatalAfterPostponeHours.
        MaxPostponeTime = pex.PostponeToFatalStopInterval ?? TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours);
        GdsSessionId = gdsSessionId;
        StackTrace = pex.StackTrace;
    }

    /// <summary>
    /// RequestNextRun wins when set. Otherwise the time is UtcNow plus PostponeInterval, or plus
    /// AfterErrorRepeatDelaySeconds when no interval is set. With a 5-minute interval and no fixed
    /// time, a call at 10:02:17 starts from 10:07:17 before rounding by roundInterval.
    /// </summary>
    public DateTime CalculateNextRun(TimeSpan roundInterval)
    {
        var nextRun = RequestNextRun ?? DateTime.UtcNow.Add(PostponeInterval ?? TimeSpan.FromSeconds(DaemonsSettings.AfterErrorRepeatDelaySeconds));
        return nextRun.Round(roundInterval);
    }
}
