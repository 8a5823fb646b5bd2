/*
 * Sends one order-create request to the remote SOAP service and returns the typed reply. The given
 * TransactionControl becomes the sole header of a SOAP 1.1 envelope whose body is the request. The
 * envelope is posted to this instance's Url under the IATA_OrderCreateRQ action. The reply is read
 * as FlxTransactionResponse2, the same type the order-change binding returns.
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

    public class FlxIATA_OrderCreateBinding {
    
        public const string FlxTransactionServiceName  = "FlxIATA_OrderCreateService";
        public const string FlxTransactionSoapActionName = "IATA_OrderCreateRQ";
        
        /// <summary>
        /// This is the per-instance endpoint, and each call reads it at send time.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        public async Task<FlxTransactionResponse2> FlxTransactionAsync(SoapClient client, FlxTransaction3 request, TransactionControl transactionControl, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct = default) {
            var headers = new SoapHeader[] {
                transactionControl,
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request).WithHeaders(headers);
            // The log item, state and token are passed straight through, and ConfigureAwait(false)
            // avoids resuming on the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse2>();
        }
    }
}
