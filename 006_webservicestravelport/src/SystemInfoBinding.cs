/*
 * Makes a SystemInfoReq SOAP call. The request is the body of a default-version envelope sent to
 * Url with the system action, and the reply body is read back as SystemInfoRsp, either
 * synchronously or awaited.
 */
namespace webservices.travelport;

using System.Threading.Tasks;
using System.Threading;
using webservices.travelport;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;


public class SystemInfoBinding {

    public const string ServiceServiceName = "SystemService";

    /// <summary>
    /// The same action and default Url as the ping and time bindings, so the three differ only in
    /// request and response types.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SystemService";

    /// <summary>
    /// A per-instance field; changing it redirects only this object and leaves the action as it is.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SystemService";

    public SystemInfoRsp Service(SoapClient client, SystemInfoReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state) {
        ISoapEnvelope body = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope ret = client.Send(Url, ServiceSoapActionName, body, logItem, state);
        return ret.Body<SystemInfoRsp>();
    }

    /// <summary>
    /// Passes ct to SendAsync and resumes without the caller's synchronization context before it
    /// reads the body.
    /// </summary>
    public async Task<SystemInfoRsp> ServiceAsync(SoapClient client, SystemInfoReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct) {
        ISoapEnvelope requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        ISoapEnvelope responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return responseEnvelope.Body<SystemInfoRsp>();
    }
}
