using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE TICKET_ISSUE_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketIssueRQ
    ///     SOAP INPUT: http://eltatra.com/flx/TicketIssueRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/TicketIssueRS
    /// </summary>
    public class FlxTicketIssueBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxTicketIssueService";
        /// <summary>
        /// Sent as the SOAP action. The server selects the ticket issue operation by this exact
        /// value.
        /// </summary>
        public const string FlxTransactionSoapActionName = "TicketIssueRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Issues tickets and returns the parsed body, or null when no matching body element comes
        /// back.
        /// </summary>
        public async Task<FlxTransactionResponse48?> FlxTransactionAsync(SoapClient client, FlxTransaction56 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse48>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketIssueBinding
} // End Of Namespace
