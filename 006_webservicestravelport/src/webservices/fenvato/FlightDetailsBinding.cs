/*
 * Wraps one SOAP operation, FlightDetailsReq in and FlightDetailsRsp out, in a blocking form and
 * an awaitable form. Both forms put the request in the body of a new envelope, post it to this
 * instance's Url under the fixed SOAP action, and read the reply body back as the response type.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.fenvato
{
    public class FlightDetailsBinding
    {
        public const string ServiceServiceName = "FlightService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/FlightService";
        /// <summary>
        /// An instance field, so one binding can be pointed at another host without changing any
        /// other instance.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/FlightService";
        public FlightDetailsRsp Service(SoapClient client, FlightDetailsReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<FlightDetailsRsp>();
        }
        public async Task<FlightDetailsRsp> ServiceAsync(SoapClient client, FlightDetailsReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlightDetailsRsp>();
        }
    }
}
