/*
 * Sends a refund-void request over SOAP. It wraps the FlxTransaction58 body with the
 * TransactionControl as its only header and posts it to Url under the TicketRefundVoidRQ
 * SoapAction, which sets it apart from the other operations on the same flxTransaction port. The
 * reply body is returned deserialized as FlxTransactionResponse50. A binding keeps no state but
 * Url, so concurrent calls share nothing else.
 */
using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE TICKET_REFUND_VOID_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketRefundVoidRQ
    ///     SOAP INPUT: http://eltatra.com/flx/TicketRefundVoidRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/TicketRefundVoidRS
    /// </summary>
    public class FlxTicketRefundVoidBinding
    {
        public const string FlxTransactionServiceName = "FlxTicketRefundVoidService";
        public const string FlxTransactionSoapActionName = "TicketRefundVoidRQ";

        /// <summary>
        /// Public and mutable, so a caller can retarget the binding before calling.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// The default ct is CancellationToken.None, so the call is uncancellable unless a token is
        /// given.
        /// </summary>
        public async Task<FlxTransactionResponse50?> FlxTransactionAsync(SoapClient client, FlxTransaction58 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // The continuation may run on any thread because of ConfigureAwait(false).
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse50>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketRefundVoidBinding
} // End Of Namespace
