/*
 * Sends one offer-price request to the remote SOAP service and returns the typed reply. The given
 * TransactionControl is the only SOAP header, and the request is the body of a SOAP 1.1 envelope.
 * The envelope goes to this instance's Url under the fixed IATA_OfferPriceRQ action. The reply
 * body is read back as FlxTransactionResponse1.
 */
namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Models;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Handlers;

    public class FlxIATA_OfferPriceBinding {
    
        public const string FlxTransactionServiceName  = "FlxIATA_OfferPriceService";
        public const string FlxTransactionSoapActionName = "IATA_OfferPriceRQ";
        
        /// <summary>
        /// Each instance keeps its own endpoint, and every call reads it at send time.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        public async Task<FlxTransactionResponse1> FlxTransactionAsync(SoapClient client, FlxTransaction1 request, TransactionControl transactionControl, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct = default) {
            var headers = new SoapHeader[] {
                transactionControl,
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request).WithHeaders(headers);
            // The log item, state and cancellation token go straight to the client, and
            // ConfigureAwait(false) avoids resuming on the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse1>();
        }
    }
}
