/*
 * Wraps a TimeReq in a default-version SOAP envelope, posts it to Url with the system action, and
 * reads the reply body as TimeRsp. It exposes a blocking and an awaitable method with identical
 * steps.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class SystemTimeBinding {

    public const string ServiceServiceName = "SystemService";

    /// <summary>
    /// This action string also serves the info and ping bindings; the body types are what set the
    /// time call apart.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SystemService";

    /// <summary>
    /// Each instance keeps its own copy, and reassigning it leaves the action constant unchanged.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SystemService";

    public TimeRsp Service(SoapClient client, TimeReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<TimeRsp>();
    }

    /// <summary>
    /// Cancellable through ct, and the reply is unwrapped without returning to the caller's
    /// context.
    /// </summary>
    public async Task<TimeRsp> ServiceAsync(SoapClient client, TimeReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<TimeRsp>();
    }
}
