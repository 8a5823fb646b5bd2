/*
 * Sends an McoVoidReq inside a default-version SOAP envelope to Url under the fixed Mco action and
 * reads the reply body as McoVoidRsp. It offers a blocking form and an awaitable form.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class McoVoidBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// The same string as the other Mco bindings use, so this action alone does not distinguish a
    /// void.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// Can be reassigned on one instance without touching the action constant or other instances.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    public McoVoidRsp Service(SoapClient client, McoVoidReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<McoVoidRsp>();
    }

    /// <summary>
    /// The same envelope as Service, sent through SendAsync with ct. The reply is unwrapped off the
    /// captured context.
    /// </summary>
    public async Task<McoVoidRsp> ServiceAsync(SoapClient client, McoVoidReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<McoVoidRsp>();
    }
}
