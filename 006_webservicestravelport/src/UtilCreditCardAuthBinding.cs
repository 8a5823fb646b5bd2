/*
 * Sends a CreditCardAuthReq as the body of a default-version SOAP envelope to Url under the credit
 * card authorization action and returns the reply body deserialized as CreditCardAuthRsp. The
 * blocking and awaitable methods build the same envelope.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class UtilCreditCardAuthBinding {

    public const string ServiceServiceName = "UtilCreditCardAuthService";

    /// <summary>
    /// Sent as the SOAP action on each call and fixed at compile time, so it stays the same even if
    /// Url is reassigned.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/CreditCardAuthorizationService";

    /// <summary>
    /// A public instance field, so each binding object may target a different endpoint.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/CreditCardAuthorizationService";

    /// <summary>
    /// logItem and state are only forwarded to client.Send. The result is whatever the reply body
    /// deserializes to as CreditCardAuthRsp.
    /// </summary>
    public CreditCardAuthRsp Service(SoapClient client, CreditCardAuthReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<CreditCardAuthRsp>();
    }

    /// <summary>
    /// Same envelope and action as Service, but ct can cancel the send and the continuation skips
    /// the captured context.
    /// </summary>
    public async Task<CreditCardAuthRsp> ServiceAsync(SoapClient client, CreditCardAuthReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<CreditCardAuthRsp>();
    }
}
