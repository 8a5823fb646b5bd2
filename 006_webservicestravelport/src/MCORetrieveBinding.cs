/*
 * Retrieves through one SOAP round trip. An MCORetrieveReq is placed as the body of a
 * default-version envelope and sent to Url with the fixed action, and the reply body is
 * deserialized as MCORetrieveRsp.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class MCORetrieveBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// The same as the other McoService bindings, so the action alone does not tell retrieve from
    /// the other Mco operations.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// Each instance owns this value, so reassigning it moves only that instance.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    public MCORetrieveRsp Service(SoapClient client, MCORetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<MCORetrieveRsp>();
    }

    /// <summary>
    /// Builds the same envelope as Service, awaits SendAsync with ct, and unwraps the response
    /// without resuming on the caller's context.
    /// </summary>
    public async Task<MCORetrieveRsp> ServiceAsync(SoapClient client, MCORetrieveReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<MCORetrieveRsp>();
    }
}
