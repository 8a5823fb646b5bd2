/*
 * Publishes scheme-instance error events on the exchange named by ExchangeName. The static Send
 * routes the scheme id, names, error type and timestamp to the Default instance exposed by
 * EventBase. Its private Raise packs them into ErrorCounterData and passes that to the inherited
 * Raise with the token.
 */
namespace EVDEFEN.Metrics.SchemeInstanceProcess;

using EVDEFEN.Messaging;
using System;
using System.Threading;

public class ErrorCounter
    : EventBase<ErrorCounter, ErrorCounterData>
{
    private const string ExchangeName = "tg_m_sip_error";

    public ErrorCounter()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// Builds the payload from the raw arguments; the timestamp is the caller's raiseTimeUtc, not
    /// the time of this call.
    /// </summary>
    private void Raise(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        ErrorTypeEnum errorType,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        ErrorCounterData e = new ErrorCounterData(
            schemeId,
            schemeName,
            processingClassName,
            errorType,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is left to ErrorCounterData.Parse, which reads the exact layout its GetBody writes.
    /// </summary>
    override protected ErrorCounterData ParseDataBuffer(byte[] buffer)
    {
        return ErrorCounterData.Parse(buffer);
    }

    public static void Send(
        Guid schemeId,
        string schemeName,
        string processingClassName,
        ErrorTypeEnum errorType,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            schemeId,
            schemeName,
            processingClassName,
            errorType,
            raiseTimeUtc,
            ct);
    }
}
