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
    /// Binding for AirUpsellSearch, an availability search carrying the upsell-specific version and
    /// preferences.
    /// </summary>
    public class AirUpsellSearchBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Only this field decides where the request goes; the action constant is sent as the SOAP
        /// action header.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to search for flight availability using most of the parameters that are found in direct flight search request, along with version and preferences that are supported to service upsell look to book requests.</param>;
        public AirUpsellSearchRsp Service(SoapClient client, AirUpsellSearchReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Search responses may be large, and this call holds the thread for the full round
            // trip.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            // The reply is read only as AirUpsellSearchRsp; another body element will not map to
            // that type.
            return responseEnvelope.Body<AirUpsellSearchRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to search for flight availability using most of the parameters that are found in direct flight search request, along with version and preferences that are supported to service upsell look to book requests.</param>;
        public async Task<AirUpsellSearchRsp> ServiceAsync(SoapClient client, AirUpsellSearchReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Cancellation is honoured by the client while awaiting; ConfigureAwait(false) skips
            // context capture.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirUpsellSearchRsp>();
        }
    }
}
