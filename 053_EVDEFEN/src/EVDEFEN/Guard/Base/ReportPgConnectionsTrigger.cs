using System;
using System.Threading;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Asks for a report of the PostgreSQL connections, for example when the server refuses a
/// connection because too many are open. Listeners of ReportRequested collect the report; requests
/// that come within MinInterval of the last one are dropped, so a storm of failures gives one
/// report.
/// </summary>
public class ReportPgConnectionsTrigger : IReportPgConnectionsTrigger
{
    public static readonly TimeSpan MinInterval = TimeSpan.FromMinutes(5);

    public static ReportPgConnectionsTrigger Default { get; } = new();

    private long _lastSignalTicks;

    /// <summary>
    /// Raised with the request context name (null when none was given).
    /// </summary>
    public event Action<string> ReportRequested;

    public DateTime? LastSignalUtc => Interlocked.Read(ref _lastSignalTicks) is var t && t > 0 ? new DateTime(t, DateTimeKind.Utc) : null;

    public void SignalReportCollection(string requestContextName = null)
    {
        var now = DateTime.UtcNow.Ticks;
        var last = Interlocked.Read(ref _lastSignalTicks);
        if (last > 0 && now - last < MinInterval.Ticks)
            return;
        if (Interlocked.CompareExchange(ref _lastSignalTicks, now, last) != last)
            return;
        ReportRequested?.Invoke(requestContextName);
    }
}
