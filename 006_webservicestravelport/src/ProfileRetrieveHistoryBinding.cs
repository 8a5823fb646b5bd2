/*
 * Retrieves profile history from the profile service with one SOAP call per method invocation. The
 * envelope holds the request as body and no headers. The client sends it to Url with the constant
 * action, forwarding log item and state, and the body is read as ProfileRetrieveHistoryRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class ProfileRetrieveHistoryBinding {
    public string Url = "http://localhost:8080/kestrel/UProfileService";
    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    public ProfileRetrieveHistoryRsp Service(SoapClient client, ProfileRetrieveHistoryReq request, SoapCallLogItem logItem, object state) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<ProfileRetrieveHistoryRsp>();
    }
    public async Task<ProfileRetrieveHistoryRsp> ServiceAsync(SoapClient client, ProfileRetrieveHistoryReq request, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      // ct reaches SendAsync; the continuation need not resume on the caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<ProfileRetrieveHistoryRsp>();
    }
  }
}
