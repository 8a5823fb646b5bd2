/*
 * Sends one ticket auto-refund quote request as a SOAP call. The TransactionControl becomes the
 * only header and the FlxTransaction51 request the body. The envelope is posted to Url with
 * TicketAutoRefundQuoteRQ as its SoapAction, the value that differs among the bindings sharing the
 * flxTransaction port. The reply body is returned as FlxTransactionResponse43.
 */
using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE TICKET_AUTO_REFUND_QUOTE_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketAutoRefundQuoteRQ
    ///     SOAP INPUT: http://eltatra.com/flx/TicketAutoRefundQuoteRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/TicketAutoRefundQuoteRS
    /// </summary>
    public class FlxTicketAutoRefundQuoteBinding
    {
        public const string FlxTransactionServiceName = "FlxTicketAutoRefundQuoteService";
        public const string FlxTransactionSoapActionName = "TicketAutoRefundQuoteRQ";

        /// <summary>
        /// Read at send time, so reassigning it before a call points that call at another endpoint.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Leaving ct at default passes CancellationToken.None, so the call cannot be cancelled
        /// from here.
        /// </summary>
        public async Task<FlxTransactionResponse43?> FlxTransactionAsync(SoapClient client, FlxTransaction51 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // Log item and state are passed to the client unchanged; ConfigureAwait(false) avoids
            // resuming on the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse43>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketAutoRefundQuoteBinding
} // End Of Namespace
