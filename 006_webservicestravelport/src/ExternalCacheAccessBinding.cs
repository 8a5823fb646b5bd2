/*
 * Wraps an ExternalCacheAccessReq as the body of a default-version SOAP envelope, sends it to Url
 * under a fixed SOAP action and reads the reply body back as ExternalCacheAccessRsp. The blocking
 * and awaitable methods build the same envelope and differ only in how the send is awaited.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class ExternalCacheAccessBinding {

    public const string ServiceServiceName = "ExternalCacheAccessService";

    /// <summary>
    /// Passed to the client as the SOAP action on every call; it is a constant, so changing Url
    /// does not change it.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/ExternalCacheAccessService";

    /// <summary>
    /// An instance field, so each binding object can be pointed at its own endpoint before Service
    /// or ServiceAsync is called.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/ExternalCacheAccessService";

    public ExternalCacheAccessRsp Service(SoapClient client, ExternalCacheAccessReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<ExternalCacheAccessRsp>();
    }

    /// <summary>
    /// ct goes to SendAsync, and ConfigureAwait(false) lets the reply be unwrapped without
    /// returning to the caller's synchronization context.
    /// </summary>
    public async Task<ExternalCacheAccessRsp> ServiceAsync(SoapClient client, ExternalCacheAccessReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<ExternalCacheAccessRsp>();
    }
}
