/*
 * Issues an MCOIssueReq as one SOAP call. The request becomes the body of a default-version
 * envelope, goes to Url under the constant action, and the reply body is read as MCOIssueRsp.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class MCOIssueBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// This action is shared with the sibling Mco bindings. Only the body type separates an issue
    /// call from a create or void call.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// A per-instance field, so a caller may override the target for this binding alone.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    public MCOIssueRsp Service(SoapClient client, MCOIssueReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<MCOIssueRsp>();
    }

    /// <summary>
    /// The asynchronous twin of Service. It passes ct through to SendAsync and skips the captured
    /// context when it resumes.
    /// </summary>
    public async Task<MCOIssueRsp> ServiceAsync(SoapClient client, MCOIssueReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<MCOIssueRsp>();
    }
}
