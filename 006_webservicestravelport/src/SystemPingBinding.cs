/*
 * Sends a PingReq as the body of a default-version SOAP envelope to Url under the system action
 * and returns the reply body typed as PingRsp. The blocking and awaitable methods share these
 * steps.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class SystemPingBinding {

    public const string ServiceServiceName = "SystemService";

    /// <summary>
    /// The same as the info and time bindings; only the PingReq and PingRsp body types make this
    /// call a ping.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SystemService";

    /// <summary>
    /// Writable per instance, so a test or caller can aim one binding elsewhere.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SystemService";

    public PingRsp Service(SoapClient client, PingReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<PingRsp>();
    }

    /// <summary>
    /// The awaitable form of Service: ct flows to SendAsync, and ConfigureAwait(false) avoids
    /// resuming on the captured context.
    /// </summary>
    public async Task<PingRsp> ServiceAsync(SoapClient client, PingReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<PingRsp>();
    }
}
