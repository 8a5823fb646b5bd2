/*
 * Runs an McoSearchReq as a single SOAP call. The request is the body of a default-version
 * envelope sent to Url with the constant action, and the reply body comes back typed as
 * McoSearchRsp.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class McoSearchBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// Shared with the other McoService bindings, so only the body types mark this as a search.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// A public instance field that callers can repoint per object before sending.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    public McoSearchRsp Service(SoapClient client, McoSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<McoSearchRsp>();
    }

    /// <summary>
    /// Mirrors Service step by step, with cancellation through ct and ConfigureAwait(false) on the
    /// send.
    /// </summary>
    public async Task<McoSearchRsp> ServiceAsync(SoapClient client, McoSearchReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<McoSearchRsp>();
    }
}
