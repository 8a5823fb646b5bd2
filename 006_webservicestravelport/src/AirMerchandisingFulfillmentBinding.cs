/*
 * Posts an AirMerchandisingFulfillmentReq to the air service as a SOAP call and returns the reply
 * body deserialized as AirMerchandisingFulfillmentRsp. The blocking Service and the awaitable
 * ServiceAsync differ only in how they send. Both put the request in the body and the
 * SupportedVersions object in the header, and both pass the caller's log item and state to the
 * SoapClient untouched.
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

public class AirMerchandisingFulfillmentBinding
{
    /// <summary>
    /// This is a mutable public field, not a constant, so an instance can target another endpoint;
    /// each call uses whatever value it holds at that moment.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/AirService";

    public const string ServiceServiceName = "AirService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
    

    public AirMerchandisingFulfillmentRsp Service(SoapClient client, AirMerchandisingFulfillmentReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      // The envelope carries exactly one header, the supplied SupportedVersions.
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<AirMerchandisingFulfillmentRsp>();

      return response;
    }

    public async Task<AirMerchandisingFulfillmentRsp> ServiceAsync(SoapClient client, AirMerchandisingFulfillmentReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // Only this send observes the cancellation token; the Body call that follows runs to
      // completion.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<AirMerchandisingFulfillmentRsp>();
    }

}
