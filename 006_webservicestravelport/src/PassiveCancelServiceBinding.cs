/*
 * Sends a PassiveCancelReq to the passive service and returns the reply body as PassiveCancelRsp.
 * The blocking and async methods both prepare an envelope with the request as its body and
 * SupportedVersions as its sole header. They send it through the supplied SoapClient to Url under
 * the constant SOAP action, then deserialize the response.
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

public class PassiveCancelServiceBinding
{
    /// <summary>
    /// Read at each call; changing it moves the endpoint but not ServiceSoapActionName, which is a
    /// compile-time constant.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/PassiveService";

    public const string ServiceServiceName = "PassiveService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/PassiveService";
    

    public PassiveCancelRsp Service(SoapClient client, PassiveCancelReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // The client receives the log item and state as given and performs the exchange; this class
      // adds nothing to them.
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<PassiveCancelRsp>();

      return response;
    }

    public async Task<PassiveCancelRsp> ServiceAsync(SoapClient client, PassiveCancelReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // The cancellation token is forwarded to the send alone, and ConfigureAwait(false) keeps the
      // continuation off the caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<PassiveCancelRsp>();
    }

}
