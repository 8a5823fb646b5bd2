/*
 * Sends one order-change request to the remote SOAP service and returns the typed reply. The
 * transaction-control header and the request body are packed into a SOAP 1.1 envelope. The
 * envelope is posted to this instance's Url with the IATA_OrderChangeRQ action. The reply body is
 * read back as FlxTransactionResponse2.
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

    public class FlxIATA_OrderChangeBinding {
    
        public const string FlxTransactionServiceName  = "FlxIATA_OrderChangeService";
        public const string FlxTransactionSoapActionName = "IATA_OrderChangeRQ";
        
        /// <summary>
        /// The endpoint is per instance and is read on each call, so reassigning it affects only
        /// later calls on this object.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        public async Task<FlxTransactionResponse2> FlxTransactionAsync(SoapClient client, FlxTransaction2 request, TransactionControl transactionControl, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, CancellationToken ct = default) {
            var headers = new SoapHeader[] {
                transactionControl,
            };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11).Body(request).WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context, and the log
            // item, state and token are handed to the client as given.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse2>();
        }
    }
}
