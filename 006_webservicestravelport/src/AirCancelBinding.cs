/*
 * Sends an AirCancelReq to the air service as a SOAP envelope and returns the reply body read as
 * AirCancelRsp. Service blocks and ServiceAsync awaits, but both build the same envelope, with the
 * SupportedVersions object as its only header. Both hand that envelope, the log item and the state
 * to the caller's SoapClient, then deserialize the reply; the instance itself holds only the
 * endpoint address.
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

public class AirCancelBinding
{
    /// <summary>
    /// Both methods read this field on each call, so setting it before a call redirects that call;
    /// the SOAP action constant below stays fixed when it changes.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/AirService";

    public const string ServiceServiceName = "AirService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
    

    public AirCancelRsp Service(SoapClient client, AirCancelReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);

      var response = responseEnvelope.Body<AirCancelRsp>();

      return response;
    }

    public async Task<AirCancelRsp> ServiceAsync(SoapClient client, AirCancelReq request, SupportedVersions supportedVersions, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct)
    {
      var headers = new SoapHeader[] { supportedVersions };

      var requestEnvelope = SoapEnvelope.Prepare()
                                .Body(request)
                                .WithHeaders(headers);

      // The token reaches only the send, so reading the body after the reply arrives cannot be
      // cancelled.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct)
                                         .ConfigureAwait(false);

      return responseEnvelope.Body<AirCancelRsp>();
    }

}
