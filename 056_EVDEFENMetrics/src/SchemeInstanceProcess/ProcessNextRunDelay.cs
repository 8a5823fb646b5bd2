/*
 * Publishes next-run delay events on the exchange named by ExchangeName. The static Send forwards
 * the scheme id, names, delay and timestamp to the Default instance exposed by EventBase. Its
 * private Raise packs them into ProcessNextRunDelayData and passes that to the inherited Raise.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Threading;
using EVDEFEN.Messaging;
using EVDEFEN.Metrics.SchemeInstanceProcess;


public class ProcessNextRunDelay
    : EventBase<ProcessNextRunDelay, ProcessNextRunDelayData>
{
    private const string ExchangeName = "tg_m_sip_process_start";

    public ProcessNextRunDelay()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// nextRunDelay is stored as the payload's NextRunDelay; the timestamp is whatever the caller
    /// supplied.
    /// </summary>
    private void Raise(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan nextRunDelay,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        ProcessNextRunDelayData e = new ProcessNextRunDelayData(
            schemeId,
            schemeName,
            processingClassName,
            nextRunDelay,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to ProcessNextRunDelayData.Parse, which mirrors its GetBody.
    /// </summary>
    override protected ProcessNextRunDelayData ParseDataBuffer(byte[] buffer)
    {
        return ProcessNextRunDelayData.Parse(buffer);
    }

    /// <summary>
    /// The value passed as processDuration is forwarded to Raise as the next-run delay.
    /// </summary>
    public static void Send(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan processDuration,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            schemeId,
            schemeName,
            processingClassName,
            processDuration,
            raiseTimeUtc,
            ct);
    }
}
