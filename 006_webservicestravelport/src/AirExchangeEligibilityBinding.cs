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
    /// Binding for AirExchangeEligibility, which checks whether one ticket, identified by an option
    /// key, may be exchanged.
    /// </summary>
    public class AirExchangeEligibilityBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Override per instance to reach another host; the SOAP action constant does not follow
        /// it.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to check the exchange eligibility of the particular ticket identified by a unique Option Key, which is validated against the trip record. It service can only be used for revaluating the exchange eligibility.</param>;
        public AirExchangeEligibilityRsp Service(SoapClient client, AirExchangeEligibilityReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Blocks for the round trip; the service validates the option key against the trip
            // record.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            // The typed response is returned directly; reading the eligibility result is left to
            // the caller.
            return responseEnvelope.Body<AirExchangeEligibilityRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to check the exchange eligibility of the particular ticket identified by a unique Option Key, which is validated against the trip record. It service can only be used for revaluating the exchange eligibility.</param>;
        public async Task<AirExchangeEligibilityRsp> ServiceAsync(SoapClient client, AirExchangeEligibilityReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Cancellation flows to the client; ConfigureAwait(false) keeps the call safe to block
            // on.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirExchangeEligibilityRsp>();
        }
    }
}
