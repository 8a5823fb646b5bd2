/*
 * Wraps one SOAP operation that sends a FlightInformationReq and reads back a
 * FlightInformationRsp, as a blocking call and as an awaitable one. The two differ only in how the
 * client sends: each builds a new envelope around the request and deserializes the reply body into
 * the response type.
 */
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.fenvato
{
    public class FlightInfoBinding
    {
        public const string ServiceServiceName = "FlightService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/FlightService";
        public string Url = "http://localhost:8080/kestrel/FlightService";
        public FlightInformationRsp Service(SoapClient client, FlightInformationReq request, SoapCallLogItem logItem, object state)
        {
            var envelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            var response = client.Send(Url, ServiceSoapActionName, envelope, logItem, state);
            return response.Body<FlightInformationRsp>();
        }
        public async Task<FlightInformationRsp> ServiceAsync(SoapClient client, FlightInformationReq request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare(default(SoapProtocolVersion)).Body(request);
            // The log item and state go to the client as given, and ConfigureAwait(false) resumes
            // without the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlightInformationRsp>();
        }
    }
}
