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
    /// Binding for AirPrePay, which uplifts fees such as seat, baggage or fare upgrade for
    /// passengers on a booking.
    /// </summary>
    public class AirPrePayBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Reassign to direct this instance elsewhere; other bindings keep their own default Url.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to uplift fees associated with seat, Baggage, fare upgrade or enjoy with the passengers traveling on the passenger name records.</param>;
        public AirPrePayRsp Service(SoapClient client, AirPrePayReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // No idempotency handling here, so resending after a timeout could uplift a fee twice.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirPrePayRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to uplift fees associated with seat, Baggage, fare upgrade or enjoy with the passengers traveling on the passenger name records.</param>;
        public async Task<AirPrePayRsp> ServiceAsync(SoapClient client, AirPrePayReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // ConfigureAwait(false) avoids deadlocks when callers block on the returned task.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirPrePayRsp>();
        }
    }
}
