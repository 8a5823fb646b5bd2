/*
 * Publishes process-duration events on the exchange named by ExchangeName. The static Send
 * forwards the scheme id, both names, the duration and the timestamp to the Default instance
 * exposed by EventBase. Its private Raise packs them into ProcessDurationData and hands that to
 * the inherited Raise with the token.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using System;
using System.Threading;

using EVDEFEN.Messaging;

public class ProcessDuration
    : EventBase<ProcessDuration, ProcessDurationData>
{
    private const string ExchangeName = "tg_m_sip_process_duration";

    public ProcessDuration()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// The timestamp comes from the caller, so MetricSender.Processed can give this event and the
    /// next-run event the same instant.
    /// </summary>
    private void Raise(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        TimeSpan processDuration,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        ProcessDurationData e = new ProcessDurationData(
            schemeId,
            schemeName,
            processingClassName,
            processDuration,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to ProcessDurationData.Parse, which reads the layout its GetBody
    /// writes.
    /// </summary>
    override protected ProcessDurationData ParseDataBuffer(byte[] buffer)
    {
        return ProcessDurationData.Parse(buffer);
    }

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
