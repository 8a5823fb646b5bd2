/*
 * Sends a ProfileCreateReq to the profile service and returns the reply body as ProfileCreateRsp,
 * either blocking or awaitable. Unlike the air and passive bindings, the envelope has a body and
 * no headers. The caller's SoapClient posts it to Url under the constant SOAP action, passing the
 * log item and state along.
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

public class ProfileCreateBinding
{
    /// <summary>
    /// Each call reads this field, so setting it before a call changes the endpoint; the SOAP
    /// action constant does not follow it.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileCreateRsp Service(SoapClient client, ProfileCreateReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileCreateRsp>();

      return response;
    }

    public async Task<ProfileCreateRsp> ServiceAsync(SoapClient client, ProfileCreateReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // The token covers only the send, and ConfigureAwait(false) keeps deserialization off the
      // caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileCreateRsp>();
    }

}
