/*
 * Sends an exchange multi-quote request to the air service over SOAP and returns its typed reply.
 * The blocking and awaitable methods run the same three steps: wrap the request in an envelope
 * body, post it to Url under the fixed SOAP action, and read the reply body back as the matching
 * response type. Url is the only per-instance state, so one instance can serve repeated calls as
 * long as Url is not changed during them.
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
    public class AirExchangeMultiQuoteBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Unlike the two constants, this field can be changed per instance, so a caller can point
        /// a binding at another endpoint before calling it while the SOAP action header stays the
        /// same.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request specifies both reservation identifiers and ticket numbers.</param>;
        public AirExchangeMultiQuoteRsp Service(SoapClient client, AirExchangeMultiQuoteReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AirExchangeMultiQuoteRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request specifies both reservation identifiers and ticket numbers.</param>;
        public async Task<AirExchangeMultiQuoteRsp> ServiceAsync(SoapClient client, AirExchangeMultiQuoteReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AirExchangeMultiQuoteRsp>();
        }
    }
}
