/*
 * Voids air documents by sending a void-document request to the air service and returning the
 * typed result, in a blocking and an awaitable form. Each method wraps the request in an envelope
 * body, posts it to Url under the shared SOAP action, and reads the reply back as the response
 * type. Apart from Url, no state carries over between calls.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.travelport
{
    public class AirVoidDocumentBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirVoidDocument request.</param>;
        public AirVoidDocumentRsp Service(SoapClient client, AirVoidDocumentReq request, SoapCallLogItem logItem, object state)
        {
            // No SOAP headers are attached, unlike the ticketing binding that adds a session
            // context, so the envelope carries only this request.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirVoidDocumentRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirVoidDocument request.</param>;
        public async Task<AirVoidDocumentRsp> ServiceAsync(SoapClient client, AirVoidDocumentReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirVoidDocumentRsp>();
        }
    }
}
