/*
 * Performs a trusted-PCC retrieve as a single SOAP call. The FlxTransaction62 request is placed in
 * the body and the TransactionControl is the one header. The envelope is sent to Url with the
 * TrustedPCCRetrieveRQ SoapAction, which separates it from the other operations on the
 * flxTransaction port. The reply body is returned as FlxTransactionResponse52. Only Url is kept on
 * the instance; the client and other call data arrive per call.
 */
using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE TRUSTED_PCC_RETRIEVE_SERVICE
    ///  PORT FLX_TRANSACTION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxTransactionPortSoap11)
    ///   OPERATION flxTransaction
    ///    SoapAction: TrustedPCCRetrieveRQ
    ///     SOAP INPUT: http://eltatra.com/flx/TrustedPCCRetrieveRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/TrustedPCCRetrieveRS
    /// </summary>
    public class FlxTrustedPCCRetrieveBinding
    {
        public const string FlxTransactionServiceName = "FlxTrustedPCCRetrieveService";
        public const string FlxTransactionSoapActionName = "TrustedPCCRetrieveRQ";

        /// <summary>
        /// Read during each send, so a changed value applies from the next call on.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// With ct left at default, the token is CancellationToken.None and the call cannot be
        /// cancelled.
        /// </summary>
        public async Task<FlxTransactionResponse52?> FlxTransactionAsync(SoapClient client, FlxTransaction62 request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct = default)
        {
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // The client gets logItem and state as given; ConfigureAwait(false) skips returning to
            // the caller's context.
            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<FlxTransactionResponse52>();
        } // End Of Function FlxTransactionAsync
    } // End Of Class FlxTrustedPCCRetrieveBinding
} // End Of Namespace
