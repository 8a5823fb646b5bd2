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
    /// Binding for FlightTimeTable, which returns one carrier's flight schedule over a period of
    /// time.
    /// </summary>
    public class FlightTimeTableBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Instance field so separate bindings can hit different hosts; the default matches the
        /// action constant.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to search and return a time table for a specific flight that is being operated by a carrier for a period of time.</param>;
        public FlightTimeTableRsp Service(SoapClient client, FlightTimeTableReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Blocks until the timetable arrives; logItem records the exchange for this single
            // call.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<FlightTimeTableRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to search and return a time table for a specific flight that is being operated by a carrier for a period of time.</param>;
        public async Task<FlightTimeTableRsp> ServiceAsync(SoapClient client, FlightTimeTableReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // The async variant is the same request plus a cancellation token, resumed without the
            // caller's context.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlightTimeTableRsp>();
        }
    }
}
