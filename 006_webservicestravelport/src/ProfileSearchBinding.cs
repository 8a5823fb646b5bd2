/*
 * Sends a ProfileSearchReq to the profile service over SOAP and returns the reply body as
 * ProfileSearchRsp. The envelope carries only the request, with no header. The blocking and async
 * methods post it via the supplied SoapClient with the log item and state, then read the response
 * body as the expected type.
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

public class ProfileSearchBinding
{
    /// <summary>
    /// A public field read on each call, so an instance can target another endpoint while the SOAP
    /// action constant stays fixed.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileSearchRsp Service(SoapClient client, ProfileSearchReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileSearchRsp>();

      return response;
    }

    public async Task<ProfileSearchRsp> ServiceAsync(SoapClient client, ProfileSearchReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // The token reaches only the send; the body is read afterwards without returning to the
      // caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileSearchRsp>();
    }

}
