/*
 * Sends a ProfileModifyFieldReq to the profile service as a SOAP envelope and returns the reply
 * body read as ProfileModifyFieldRsp. The envelope holds the request body and no headers. The
 * blocking and async methods pass it through the given SoapClient to Url, together with the
 * caller's log item and state, and then deserialize the response the same way.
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

public class ProfileModifyFieldBinding
{
    /// <summary>
    /// Mutable and read at each call, so changing it redirects later calls while
    /// ServiceSoapActionName stays as declared.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileModifyFieldRsp Service(SoapClient client, ProfileModifyFieldReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileModifyFieldRsp>();

      return response;
    }

    public async Task<ProfileModifyFieldRsp> ServiceAsync(SoapClient client, ProfileModifyFieldReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // Cancellation reaches only this send; the body is deserialized afterwards with no token.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileModifyFieldRsp>();
    }

}
