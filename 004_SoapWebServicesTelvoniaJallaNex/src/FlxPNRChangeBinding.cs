using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE FlxPNRChangeService
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: PNRChangeRQ
    ///     SOAP INPUT: http://eltatra.com/flx/PNRChangeRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/PNRViewRS
    /// </summary>
    public class FlxPNRChangeBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxPNRChangeService";
        /// <summary>
        /// Sent as the SOAP action. The server selects the PNRChangeRQ operation by this exact
        /// value.
        /// </summary>
        public const string FlxTransactionSoapActionName = "PNRChangeRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Sends the PNRChangeRQ request and returns the parsed body, or null when no matching body
        /// element comes back.
        /// </summary>
        public async Task<FlxTransactionResponse28?> FlxTransactionAsync(SoapClient client, FlxTransaction30 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse28>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxPNRChangeBinding
} // End Of Namespace
