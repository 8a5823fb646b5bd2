/*
 * Sends an MCOCreateReq as the body of a default-version SOAP envelope to Url under a fixed SOAP
 * action and returns the reply body read as MCOCreateRsp, either blocking or awaitable.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class MCOCreateBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// The same action string as the other McoService bindings here, so these bindings differ only
    /// in their request and response types.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// Public and writable, so one instance can be redirected. The SOAP action constant is not
    /// updated with it.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    public MCOCreateRsp Service(SoapClient client, MCOCreateReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<MCOCreateRsp>();
    }

    /// <summary>
    /// Follows the same steps as Service, but the send observes ct and does not resume on the
    /// captured context.
    /// </summary>
    public async Task<MCOCreateRsp> ServiceAsync(SoapClient client, MCOCreateReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<MCOCreateRsp>();
    }
}
