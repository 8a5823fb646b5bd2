/*
 * Submits a ProfileRetrieveReq to the profile service and returns the reply body deserialized as
 * ProfileRetrieveRsp. Both methods wrap the request in a header-less envelope. They send it
 * through the caller's SoapClient to Url under the fixed SOAP action, forwarding the log item and
 * state unchanged, and differ only in blocking versus awaiting.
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

public class ProfileRetrieveBinding
{
    /// <summary>
    /// Each call reads this field afresh, so assigning another address before calling changes the
    /// endpoint used.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileRetrieveRsp Service(SoapClient client, ProfileRetrieveReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileRetrieveRsp>();

      return response;
    }

    public async Task<ProfileRetrieveRsp> ServiceAsync(SoapClient client, ProfileRetrieveReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // Only the send is cancellable; ConfigureAwait(false) lets the body be read without the
      // caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileRetrieveRsp>();
    }

}
