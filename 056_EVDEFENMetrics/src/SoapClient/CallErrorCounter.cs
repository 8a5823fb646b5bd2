/*
 * Publishes SOAP call error events on the exchange named by ExchangeName. The static Send forwards
 * the application, URL, SOAP action, function name and timestamp to the Default instance exposed
 * by EventBase. Its private Raise packs them into CallErrorCounterData and passes that to the
 * inherited Raise with the token.
 */
#nullable disable
namespace EVDEFEN.Metrics.SoapClient;

using System;
using System.Threading;

using EVDEFEN.Messaging;

public class CallErrorCounter
    : EventBase<CallErrorCounter, CallErrorCounterData>
{
    private const string ExchangeName = "tg_soap_call_errors";

    public CallErrorCounter()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// Null arguments are accepted, since CallErrorCounterData stores each null as an empty string.
    /// </summary>
    private void Raise(
        string application,
        string url,
        string soapAction,
        string functionName,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        CallErrorCounterData e = new CallErrorCounterData(
            application,
            url,
            soapAction,
            functionName,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to CallErrorCounterData.Parse, which mirrors its GetBody layout.
    /// </summary>
    override protected CallErrorCounterData ParseDataBuffer(byte[] buffer)
    {
        return CallErrorCounterData.Parse(buffer);
    }

    public static void Send(
        string application,
        string url,
        string soapAction,
        string functionName,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        Default.Raise(
            application,
            url,
            soapAction,
            functionName,
            raiseTimeUtc,
            ct);
    }
}
