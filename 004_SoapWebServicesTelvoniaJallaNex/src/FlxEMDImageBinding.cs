using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE FlxEMDImageService
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: EMDImageRQ
    ///     SOAP INPUT: http://eltatra.com/flx/EMDImageRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/EMDImageRS
    /// </summary>
    public class FlxEMDImageBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxEMDImageService";
        /// <summary>
        /// Sent as the SOAP action. The server selects the EMDImageRQ operation by this exact
        /// value.
        /// </summary>
        public const string FlxTransactionSoapActionName = "EMDImageRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Sends the EMDImageRQ request and returns the parsed body, or null when no matching body
        /// element comes back.
        /// </summary>
        public async Task<FlxTransactionResponse54?> FlxTransactionAsync(SoapClient client, FlxTransaction10 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse54>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxEMDImageBinding
} // End Of Namespace
