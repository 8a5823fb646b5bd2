/*
 * Wraps two SOAP operations, getting and releasing a provider session, as async calls over a
 * SoapClient that the caller supplies. Both methods take the same path: the TransactionControl
 * becomes the envelope's only header and the request object its body. The envelope is then posted
 * to Url with the operation's SoapAction constant, and the reply body is read back as the matching
 * response type. The only state a binding holds is Url, so one instance can serve many calls. The
 * client, log item, state and token come from each caller.
 */
using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// SERVICE GET_PROVIDER_SESSION_SERVICE
    ///  PORT GET_PROVIDER_SESSION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxGetProviderSessionPortSoap11)
    ///   OPERATION getProviderSession
    ///    SoapAction: 
    ///     SOAP INPUT: http://eltatra.com/flx/GetProviderSessionRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/GetProviderSessionRS
    ///
    /// SERVICE RELEASE_PROVIDER_SESSION_SERVICE
    ///  PORT RELEASE_PROVIDER_SESSION_PORT (URL: http://localhost:8880/xmlts, BINDING: flx_s:FlxReleaseProviderSessionPortSoap11)
    ///   OPERATION releaseProviderSession
    ///    SoapAction: 
    ///     SOAP INPUT: http://eltatra.com/flx/ReleaseProviderSessionRQ
    ///     SOAP_OUTPUT: http://eltatra.com/flx/ReleaseProviderSessionRS
    /// </summary>
    public class FlxProviderSessionBinding
    {
        public const string GetProviderSessionServiceName = "FlxGetProviderSessionService";
        public const string GetProviderSessionSoapActionName = "";

        /// <summary>
        /// Url is read at every send, so assigning it redirects later calls of both operations
        /// without creating a new binding.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <summary>
        /// Unlike the transaction bindings, ct has no default here, so every caller must pass a
        /// token; CancellationToken.None gives an uncancellable call.
        /// </summary>
        public async Task<GetProviderSessionResponse?> GetProviderSessionAsync(SoapClient client, GetProviderSession request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct)
        {
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            // Because of ConfigureAwait(false), the body is read on whatever thread the send
            // completes on; logItem and state go to the client as given.
            var responseEnvelope = await client.SendAsync(Url, GetProviderSessionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<GetProviderSessionResponse>();
        } // End Of Function GetProviderSessionAsync

        public const string ReleaseProviderSessionServiceName = "FlxGetProviderSessionService";
        public const string ReleaseProviderSessionSoapActionName = "";

        /// <summary>
        /// Takes the same steps as GetProviderSessionAsync and differs only in its request type,
        /// SoapAction constant and response type.
        /// </summary>
        public async Task<ReleaseProviderSessionResponse?> ReleaseProviderSessionAsync(SoapClient client, ReleaseProviderSession request, TransactionControl transactionControl, SoapCallLogItem? logItem, object? state, CancellationToken ct)
        {
            SoapHeader[] headers = { transactionControl };
            var requestEnvelope = 
                SoapEnvelope.Prepare()
                           .Body(request)
                           .WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, ReleaseProviderSessionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<ReleaseProviderSessionResponse>();
        } // End Of Function ReleaseProviderSessionAsync
    } // End Of Class FlxProviderSessionBinding
} // End Of Namespace
