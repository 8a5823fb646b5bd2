/*
 * Sends a single profile migration request to the profile service over SOAP and returns the typed
 * reply. No headers are added; the request alone forms the envelope body.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class SingleProfileMigrationBinding {
    /// <summary>
    /// Port 9080 here, both in Url and in the action constant; only Url can be changed per
    /// instance.
    /// </summary>
    public string Url = "http://localhost:9080/kestrel/UProfileService";
    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:9080/kestrel/UProfileService";
    public SingleProfileMigrationRsp Service(SoapClient client, SingleProfileMigrationReq request, SoapCallLogItem logItem, object state) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<SingleProfileMigrationRsp>();
    }
    public async Task<SingleProfileMigrationRsp> ServiceAsync(SoapClient client, SingleProfileMigrationReq request, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      // Awaited send with ct forwarded; the body is then read as SingleProfileMigrationRsp.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<SingleProfileMigrationRsp>();
    }
  }
}
