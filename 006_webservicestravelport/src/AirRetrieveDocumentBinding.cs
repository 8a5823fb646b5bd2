/*
 * Retrieves air documents by posting a retrieve-document request to the air service and returning
 * the typed response. Both methods put the request alone in the envelope body, send it to Url with
 * the shared SOAP action, and read the reply body back as the response type. Nothing is cached
 * between calls; Url is the only field an instance holds.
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
    public class AirRetrieveDocumentBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirRetrieveDocument request.</param>;
        public AirRetrieveDocumentRsp Service(SoapClient client, AirRetrieveDocumentReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirRetrieveDocumentRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirRetrieveDocument request.</param>;
        public async Task<AirRetrieveDocumentRsp> ServiceAsync(SoapClient client, AirRetrieveDocumentReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // The token reaches only the send step, so cancelling it can stop the network call,
            // while building the envelope and reading the body are not cancellable here.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirRetrieveDocumentRsp>();
        }
    }
}
