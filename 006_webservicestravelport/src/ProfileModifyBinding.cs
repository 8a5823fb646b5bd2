/*
 * Posts a ProfileModifyReq to the profile service and returns the reply body as ProfileModifyRsp,
 * in a blocking and an awaitable form. Each call builds an envelope with the request as its body
 * and no header. The caller's SoapClient then sends it to Url with the constant SOAP action, the
 * log item and the state.
 */
namespace webservices.travelport;

using global::System;
using global::System.Linq;
using global::System.Collections.Generic;
using global::System.Xml.Serialization;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::System.Diagnostics;
using global::SimpleSOAPClient.Helpers;
using global::SimpleSOAPClient.Models;
using global::SimpleSOAPClient;
using global::WebLogBase;

public class ProfileModifyBinding
{
    /// <summary>
    /// A public field read on every call, so an instance can be pointed at another endpoint before
    /// use.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileModifyRsp Service(SoapClient client, ProfileModifyReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileModifyRsp>();

      return response;
    }

    public async Task<ProfileModifyRsp> ServiceAsync(SoapClient client, ProfileModifyReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // The token governs the send only; ConfigureAwait(false) keeps the rest off the caller's
      // context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileModifyRsp>();
    }

}
