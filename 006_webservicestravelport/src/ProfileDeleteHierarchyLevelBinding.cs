/*
 * Sends a ProfileDeleteHierarchyLevelReq to the profile service over SOAP and returns the reply
 * body deserialized as ProfileDeleteHierarchyLevelRsp. The envelope carries only the request, with
 * no headers. Service blocks and ServiceAsync awaits, and both forward the log item and state
 * unchanged to the supplied SoapClient, so the two must be kept alike when either changes.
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

public class ProfileDeleteHierarchyLevelBinding
{
    /// <summary>
    /// Each call uses the value this field holds at that moment; the SOAP action remains the
    /// compile-time constant.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/UProfileService";

    public const string ServiceServiceName = "UProfileService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UProfileService";
    

    public ProfileDeleteHierarchyLevelRsp Service(SoapClient client, ProfileDeleteHierarchyLevelReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<ProfileDeleteHierarchyLevelRsp>();

      return response;
    }

    public async Task<ProfileDeleteHierarchyLevelRsp> ServiceAsync(SoapClient client, ProfileDeleteHierarchyLevelReq request, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request);
      // Only the send observes the cancellation token; the Body call after it always runs.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<ProfileDeleteHierarchyLevelRsp>();
    }

}
