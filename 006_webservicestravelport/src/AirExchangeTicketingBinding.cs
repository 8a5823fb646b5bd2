using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.travelport
{
    /// <summary>
    /// Binding for AirExchangeTicketing; unlike most bindings here, it sends a session context as a
    /// SOAP header.
    /// </summary>
    public class AirExchangeTicketingBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Per-instance endpoint, defaulting to the same AirService address as the other bindings.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This input message is for the AirExchangeTickets request. The AirExchangeTickets request allows the agent to issue a electronic ticket based on the exchangeID from flight exchange quote.</param>;
        /// <param name="sessionContext">Contains the data passed through headers.</param>;
        public AirExchangeTicketingRsp Service(SoapClient client, AirExchangeTicketingReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state)
        {
            // The session context goes into the header so the service can tie ticketing to the
            // earlier exchange quote.
            var headers = new SoapHeader[]
            {
                sessionContext,
            };
            
            // The headers are attached after the body is set; the envelope then carries both when
            // it is sent.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // The same AirService action is used; the header and body element tell operations
            // apart.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirExchangeTicketingRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This input message is for the AirExchangeTickets request. The AirExchangeTickets request allows the agent to issue a electronic ticket based on the exchangeID from flight exchange quote.</param>;
        /// <param name="sessionContext">Contains the data passed through headers.</param>;
        public async Task<AirExchangeTicketingRsp> ServiceAsync(SoapClient client, AirExchangeTicketingReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            // The async path builds the same single-header array as the synchronous call, so both
            // send identical envelopes.
            var headers = new SoapHeader[]
            {
                sessionContext,
            };
            
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // Awaited without the captured context; cancellation through ct stops the send or the
            // wait for a reply.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirExchangeTicketingRsp>();
        }
    }
}
