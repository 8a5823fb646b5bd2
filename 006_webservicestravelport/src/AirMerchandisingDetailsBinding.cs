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
    /// Binding for AirMerchandisingDetails, an optional request used to reprice a cart of air
    /// offers.
    /// </summary>
    public class AirMerchandisingDetailsBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Mutable per instance; the default matches the action URI but may be changed
        /// independently.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">An optional request message used to reprice as cart. Root object for air order dtails an offer request.</param>;
        public AirMerchandisingDetailsRsp Service(SoapClient client, AirMerchandisingDetailsReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Synchronous repricing call that blocks until the service responds or the client
            // fails.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirMerchandisingDetailsRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">An optional request message used to reprice as cart. Root object for air order dtails an offer request.</param>;
        public async Task<AirMerchandisingDetailsRsp> ServiceAsync(SoapClient client, AirMerchandisingDetailsReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Async variant with cancellation, resuming without the captured context to avoid
            // deadlocks.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirMerchandisingDetailsRsp>();
        }
    }
}
