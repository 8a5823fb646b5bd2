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
    /// Binding for AirExchangeQuote, used both to quote reissues and to estimate refunds on tickets
    /// being exchanged.
    /// </summary>
    public class AirExchangeQuoteBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Per-instance endpoint; the SOAP action constant above stays the same even if this is
        /// reassigned.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to create new tickets or reissue existing tickets. It allows auth code to be specified for form of payment (1G/1V). It is also used to get an estimated fare refund for ticket that will be used for exchange. It allows the agent to specify items such as ticket information, reservation locators and a form of payment. In the event of a reissue, the tickets to be exchanged are specified in the request. This request is processed by the Air Exchange Quote service.</param>;
        public AirExchangeQuoteRsp Service(SoapClient client, AirExchangeQuoteReq request, SoapCallLogItem logItem, object state)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // One request yields one response envelope; this binding does no retry or paging.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            // The typed body is returned directly; a null or fault result is whatever the client's
            // Body call yields.
            return responseEnvelope.Body<AirExchangeQuoteRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">This request message is used to create new tickets or reissue existing tickets. It allows auth code to be specified for form of payment (1G/1V). It is also used to get an estimated fare refund for ticket that will be used for exchange. It allows the agent to specify items such as ticket information, reservation locators and a form of payment. In the event of a reissue, the tickets to be exchanged are specified in the request. This request is processed by the Air Exchange Quote service.</param>;
        public async Task<AirExchangeQuoteRsp> ServiceAsync(SoapClient client, AirExchangeQuoteReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // ConfigureAwait(false) keeps this safe to block on from UI or legacy request
            // contexts.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Deserialization happens after the await, so cancellation only affects the network
            // send and receive.
            return responseEnvelope.Body<AirExchangeQuoteRsp>();
        }
    }
}
