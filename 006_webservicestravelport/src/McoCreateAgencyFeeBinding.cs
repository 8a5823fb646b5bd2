/*
 * Sends a CreateAgencyFeeMcoReq as the body of a default-version SOAP envelope to Url under the
 * shared Mco action and returns the reply body read as CreateAgencyFeeMcoRsp. The blocking and
 * awaitable methods send the same envelope.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class McoCreateAgencyFeeBinding {

    public const string ServiceServiceName = "McoService";

    /// <summary>
    /// Identical to the action used by the other Mco bindings. The request and response types are
    /// what set this binding apart.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// Mutable per instance; setting it does not change the constant action sent with the call.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UtilService";

    /// <summary>
    /// logItem and state are handed to the client unchanged; this method neither reads nor alters
    /// them.
    /// </summary>
    public CreateAgencyFeeMcoRsp Service(SoapClient client, CreateAgencyFeeMcoReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<CreateAgencyFeeMcoRsp>();
    }

    public async Task<CreateAgencyFeeMcoRsp> ServiceAsync(SoapClient client, CreateAgencyFeeMcoReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<CreateAgencyFeeMcoRsp>();
    }
}
