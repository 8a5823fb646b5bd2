/*
 * Submits a PassiveCreateReservationReq to the passive service over SOAP and returns the reply
 * body deserialized as PassiveCreateReservationRsp. Service blocks and ServiceAsync awaits, but
 * the envelope is the same in both. It holds the request as its body and the SupportedVersions
 * object as its single header, and it is sent through the caller's SoapClient together with the
 * log item and state.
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

public class PassiveReservationServiceBinding
{
    /// <summary>
    /// A public field that each call reads afresh, so an instance can be pointed at another passive
    /// endpoint before use.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/PassiveService";

    public const string ServiceServiceName = "PassiveService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/PassiveService";
    

    public PassiveCreateReservationRsp Service(SoapClient client, PassiveCreateReservationReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      // Because SupportedVersions goes into a SoapHeader array, it must be a SoapHeader; both
      // methods add it the same way.
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<PassiveCreateReservationRsp>();

      return response;
    }

    public async Task<PassiveCreateReservationRsp> ServiceAsync(SoapClient client, PassiveCreateReservationReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // Only the send honours the token; the body is read once the reply is in hand, without
      // returning to the caller's context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<PassiveCreateReservationRsp>();
    }

}
