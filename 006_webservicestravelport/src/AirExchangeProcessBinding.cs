/*
 * Posts an exchange request to the air service and hands back the typed exchange response, either
 * blocking or as a task. Both methods build an envelope holding only the request body, send it to
 * Url with the shared SOAP action, then read the body as the response type. The log item and state
 * object go to the client unchanged; the binding never reads them.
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
    public class AirExchangeProcessBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirExchange request.</param>;
        public AirExchangeRsp Service(SoapClient client, AirExchangeReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirExchangeRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Qualifies the AirExchange request.</param>;
        public async Task<AirExchangeRsp> ServiceAsync(SoapClient client, AirExchangeReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // ConfigureAwait(false) lets the body read that follows resume on any thread instead
            // of the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirExchangeRsp>();
        }
    }
}
