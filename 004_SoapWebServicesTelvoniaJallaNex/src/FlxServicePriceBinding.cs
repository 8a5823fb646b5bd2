using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE SERVICE_PRICE_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: ServicePriceRQ
    ///     SOAP INPUT: http://eltatra.com/flx/ServicePriceRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/ServicePriceRS
    /// </summary>
    public class FlxServicePriceBinding
    {
        /// <summary>
        /// Lookup name for this binding; SendAsync is never passed it, so changing it does not
        /// alter the request sent.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxServicePriceService";
        /// <summary>
        /// Sent as the SOAP action for every call. The server picks the operation by this value, so
        /// it must stay ServicePriceRQ.
        /// </summary>
        public const string FlxTransactionSoapActionName = "ServicePriceRQ";

        /// <summary>
        /// Public field defaulting to a local endpoint; callers set it per instance before sending.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Sends one ServicePriceRQ and returns the parsed body, or null when the response has no
        /// matching body element.
        /// </summary>
        public async Task<FlxTransactionResponse42?> FlxTransactionAsync(SoapClient client, FlxTransaction50 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            // The transaction header travels with every request; an envelope without it carries no
            // transaction control.
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // ConfigureAwait(false) keeps the continuation off the caller's context, so blocking
            // callers do not deadlock.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse42>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxServicePriceBinding
} // End Of Namespace
