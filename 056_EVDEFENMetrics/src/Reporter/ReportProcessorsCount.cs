/*
 * Publishes report processor counts as events on the exchange named by ExchangeName. The static
 * Send forwards the count and timestamp to the Default instance exposed by EventBase. That
 * instance's private Raise wraps them in ReportProcessorsCountData and hands the payload to the
 * inherited Raise.
 */
#nullable disable
namespace EVDEFEN.Metrics.Reporter;
using System;
using System.Threading;

using EVDEFEN.Messaging;

public class ReportProcessorsCount
    : EventBase<ReportProcessorsCount, ReportProcessorsCountData>
{
    private const string ExchangeName = "tg_m_rprt_processors";

    public ReportProcessorsCount()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// The event carries the caller's raiseTimeUtc, not the moment this method runs.
    /// </summary>
    private void Raise(
        int count,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        ReportProcessorsCountData e = new ReportProcessorsCountData(
            count,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to ReportProcessorsCountData.Parse, so the byte layout stays defined
    /// beside GetBody.
    /// </summary>
    override protected ReportProcessorsCountData ParseDataBuffer(byte[] buffer)
    {
        return ReportProcessorsCountData.Parse(buffer);
    }

    public static void Send(
        int count,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            count,
            raiseTimeUtc,
            ct);
    }
}
