/*
 * Sends a HotelSearchAvailabilityReq as the body of a SOAP envelope and reads the reply body back
 * as a HotelSearchAvailabilityRsp, either blocking or awaited. The Url field is the only state
 * kept between calls, so one instance can be reused for many searches.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.fenvato
{
    public class HotelSearchServiceBinding
    {
        public const string ServiceServiceName = "HotelService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/HotelService";
        public string Url = "http://localhost:8080/kestrel/HotelService";
        /// <summary>
        /// The envelope uses the default SoapProtocolVersion value and carries no headers, and the
        /// action sent is always the constant above, whatever Url is set to.
        /// </summary>
        public HotelSearchAvailabilityRsp Service(SoapClient client, HotelSearchAvailabilityReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<HotelSearchAvailabilityRsp>();
        }
        public async Task<HotelSearchAvailabilityRsp> ServiceAsync(SoapClient client, HotelSearchAvailabilityReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<HotelSearchAvailabilityRsp>();
        }
    }
}
