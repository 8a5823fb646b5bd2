using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE FLX_TICKET_EMD_VOID_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TicketEMDVoidRQ
    ///     SOAP INPUT: http://eltatra.com/flx/FlxTicketEMDVoidRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/FlxTicketEMDVoidRS
    /// </summary>
    public class FlxTicketEMDVoidBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxTicketEMDVoidService";
        /// <summary>
        /// Sent as the SOAP action. It has no Flx prefix, although the body namespace uses
        /// FlxTicketEMDVoidRQ; keep both as they are.
        /// </summary>
        public const string FlxTransactionSoapActionName = "TicketEMDVoidRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Voids an EMD and returns the parsed body, or null when no matching body element comes
        /// back.
        /// </summary>
        public async Task<FlxTransactionResponse45?> FlxTransactionAsync(SoapClient client, FlxTransaction53 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse45>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTicketEMDVoidBinding
} // End Of Namespace
