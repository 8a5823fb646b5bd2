/*
 * Publishes start-delay events on the exchange named by ExchangeName. The static Send forwards the
 * scheme id, names, priority, delay and timestamp to the Default instance exposed by EventBase.
 * Its private Raise packs them into ProcessStartDelayData and hands that to the inherited Raise
 * with the token.
 */
#nullable disable
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Threading;

using EVDEFEN.Messaging;

public class ProcessStartDelay
    : EventBase<ProcessStartDelay, ProcessStartDelayData>
{
    private const string ExchangeName = "tg_m_sip_process_start_delay";

    public ProcessStartDelay()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// The value passed as processDuration becomes the payload's StartDelay.
    /// </summary>
    private void Raise(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        string schemePriority,
        TimeSpan processDuration,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        ProcessStartDelayData e = new ProcessStartDelayData(
            schemeId,
            schemeName,
            processingClassName,
            schemePriority,
            processDuration,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to ProcessStartDelayData.Parse, which reads the layout its GetBody
    /// writes.
    /// </summary>
    override protected ProcessStartDelayData ParseDataBuffer(byte[] buffer)
    {
        return ProcessStartDelayData.Parse(buffer);
    }

    public static void Send(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        string schemePriority,
        TimeSpan processDuration,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            schemeId,
            schemeName,
            processingClassName,
            schemePriority,
            processDuration,
            raiseTimeUtc,
            ct);
    }
}
