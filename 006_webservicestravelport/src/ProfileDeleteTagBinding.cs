/*
 * Calls the profile service's delete tag operation over SOAP, synchronously or asynchronously. The
 * request is the whole envelope, with no headers and no session context. It is sent to Url under a
 * fixed action and read back as ProfileDeleteTagRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class ProfileDeleteTagBinding {
    /// <summary>
    /// Defaults to the profile service address, the same value as ServiceSoapActionName; changing
    /// it moves only the target.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";
    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    public ProfileDeleteTagRsp Service(SoapClient client, ProfileDeleteTagReq request, SoapCallLogItem logItem, object state) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<ProfileDeleteTagRsp>();
    }
    public async Task<ProfileDeleteTagRsp> ServiceAsync(SoapClient client, ProfileDeleteTagReq request, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<ProfileDeleteTagRsp>();
    }
  }
}
