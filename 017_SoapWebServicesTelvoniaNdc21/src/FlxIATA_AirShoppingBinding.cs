/*
 * Sends one air-shopping request to the remote SOAP service and returns the typed reply. The
 * caller supplies the client, the request body and a transaction-control header. The method wraps
 * them in a SOAP 1.1 envelope and posts it to this instance's Url under a fixed SOAP action. It
 * then reads the reply body as FlxTransactionResponse.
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

    public class FlxIATA_AirShoppingBinding {
    
        public const string FlxTransactionServiceName  = "FlxIATA_AirShoppingService";
        public const string FlxTransactionSoapActionName = "IATA_AirShoppingRQ";
        
        /// <summary>
        /// Each call reads this at send time, so change it before calling to target another host.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        public async Task<FlxTransactionResponse> FlxTransactionAsync(SoapClient client, FlxTransaction request, TransactionControl transactionControl, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct = default) {
            var headers = new SoapHeader[] {
                transactionControl,
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request).WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run off the caller's
            // synchronization context, and the log item, state and token go straight to the
            // client.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse>();
        }
    }
}
