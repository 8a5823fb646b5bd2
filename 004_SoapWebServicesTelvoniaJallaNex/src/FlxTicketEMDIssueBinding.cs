using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE FLX_TICKET_EMD_ISSUE_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketEMDIssueRQ
    ///     SOAP INPUT: http://eltatra.com/flx/FlxTicketEMDIssueRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/FlxTicketEMDIssueRS
    /// </summary>
    public class FlxTicketEMDIssueBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxTicketEMDIssueService";
        /// <summary>
        /// Sent as the SOAP action. It has no Flx prefix, although the body namespace uses
        /// FlxTicketEMDIssueRQ; keep both as they are.
        /// </summary>
        public const string FlxTransactionSoapActionName = "TicketEMDIssueRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Issues an EMD and returns the parsed body, or null when no matching body element comes
        /// back.
        /// </summary>
        public async Task<FlxTransactionResponse44?> FlxTransactionAsync(SoapClient client, FlxTransaction52 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse44>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketEMDIssueBinding
} // End Of Namespace
