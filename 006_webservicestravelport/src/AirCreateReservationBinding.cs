/*
 * Submits an AirCreateReservationReq to the air service over SOAP and returns the reply body as
 * AirCreateReservationRsp, in a blocking and an awaitable form. Each call wraps the request in an
 * envelope whose single header is the SupportedVersions object, posts it through the given
 * SoapClient to Url with the fixed SOAP action, and deserializes the response body.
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

public class AirCreateReservationBinding
{
    public string Url = "http://localhost:8080/kestrel/AirService";

    public const string ServiceServiceName = "AirService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
    

    public AirCreateReservationRsp Service(SoapClient client, AirCreateReservationReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      // SupportedVersions is placed in a SoapHeader array, so it must be a SoapHeader;
      // ServiceAsync builds the identical array, and the two methods need to stay in step.
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // logItem and state are passed through unchanged for the client to use.
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<AirCreateReservationRsp>();

      return response;
    }

    public async Task<AirCreateReservationRsp> ServiceAsync(SoapClient client, AirCreateReservationReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // ConfigureAwait(false) lets the body deserialization run without returning to the caller's
      // synchronization context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<AirCreateReservationRsp>();
    }

}
