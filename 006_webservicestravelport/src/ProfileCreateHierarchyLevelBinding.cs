/*
 * Submits a ProfileCreateHierarchyLevelReq to the profile service and returns the reply body as
 * ProfileCreateHierarchyLevelRsp. Both the blocking and the async method wrap the request in a
 * header-less envelope. They pass it with the log item and state to the caller's SoapClient,
 * addressed to Url under the fixed SOAP action, and deserialize what comes back.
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

public class ProfileCreateHierarchyLevelBinding
{
    /// <summary>
    /// Read at call time, so reassigning it redirects later calls without touching the constant
    /// action string.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileCreateHierarchyLevelRsp Service(SoapClient client, ProfileCreateHierarchyLevelReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileCreateHierarchyLevelRsp>();

      return response;
    }

    public async Task<ProfileCreateHierarchyLevelRsp> ServiceAsync(SoapClient client, ProfileCreateHierarchyLevelReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // The token reaches only the send; ConfigureAwait(false) lets the body be read without the
      // caller's synchronization context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileCreateHierarchyLevelRsp>();
    }

}
