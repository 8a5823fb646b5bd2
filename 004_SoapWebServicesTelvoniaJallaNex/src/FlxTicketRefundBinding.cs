using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE FLX_TICKET_REFUND_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketRefundRQ
    ///     SOAP INPUT: http://eltatra.com/flx/FlxTicketRefundRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/FlxTicketRefundRS
    /// </summary>
    public class FlxTicketRefundBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxTicketRefundService";
        /// <summary>
        /// Sent as the SOAP action. It has no Flx prefix, although the body namespace uses
        /// FlxTicketRefundRQ; keep both as they are.
        /// </summary>
        public const string FlxTransactionSoapActionName = "TicketRefundRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Refunds a ticket and returns the parsed body, or null when no matching body element
        /// comes back.
        /// </summary>
        public async Task<FlxTransactionResponse49?> FlxTransactionAsync(SoapClient client, FlxTransaction57 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse49>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketRefundBinding
} // End Of Namespace
