/*
 * Sends an offer availability search to the air service and returns the typed availability
 * response. Each call builds a new envelope from the request, posts it to the instance's Url with
 * the shared SOAP action, and reads the reply body as the response type, so calls share nothing
 * but Url. The synchronous and asynchronous methods differ only in how they send, and the
 * asynchronous one accepts a cancellation token.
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
    public class AirMerchandisingOfferAvailabilityBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">The ODA search request.</param>;
        public AirMerchandisingOfferAvailabilityRsp Service(SoapClient client, AirMerchandisingOfferAvailabilityReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // The log item and state object are forwarded as given; this class adds nothing to
            // them and does not inspect them.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirMerchandisingOfferAvailabilityRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">The ODA search request.</param>;
        public async Task<AirMerchandisingOfferAvailabilityRsp> ServiceAsync(SoapClient client, AirMerchandisingOfferAvailabilityReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirMerchandisingOfferAvailabilityRsp>();
        }
    }
}
