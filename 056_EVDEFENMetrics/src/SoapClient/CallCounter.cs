/*
 * Publishes one event per SOAP call on the exchange named by ExchangeName. The static Send
 * forwards the application, URL, SOAP action, function name and timestamp to the Default instance
 * exposed by EventBase. Its private Raise packs them into CallCounterData and hands that to the
 * inherited Raise with the token.
 */
#nullable disable
namespace EVDEFEN.Metrics.SoapClient;

using System;
using System.Threading;

using EVDEFEN.Messaging;

public class CallCounter
    : EventBase<CallCounter, CallCounterData>
{
    private const string ExchangeName = "tg_soap_calls";

    public CallCounter()
        : base(ExchangeName)
    {
    }

    /// <summary>
    /// Arguments may be null because CallCounterData turns each null into an empty string.
    /// </summary>
    private void Raise(
        string application,
        string url,
        string soapAction,
        string functionName,
        DateTimeOffset raiseTimeUtc,
        CancellationToken ct)
    {
        CallCounterData e = new CallCounterData(
            application,
            url,
            soapAction,
            functionName,
            raiseTimeUtc);
        this.Raise(e, ct);
    }

    /// <summary>
    /// Decoding is delegated to CallCounterData.Parse, which reads the layout its GetBody writes.
    /// </summary>
    override protected CallCounterData ParseDataBuffer(byte[] buffer)
    {
        return CallCounterData.Parse(buffer);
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
