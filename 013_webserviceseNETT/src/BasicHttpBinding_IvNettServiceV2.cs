/*
 * Sends typed request objects to a remote SOAP endpoint and returns typed responses, one async
 * method per operation. Each method wraps the request in a default-version SOAP envelope, posts it
 * through the caller's SoapClient to Url with that operation's action string, and reads the reply
 * body back as the matching response type. The only instance state is Url; the client, log item,
 * state object and cancellation token come with each call, so the methods need no call order.
 */
using System;
using System.CodeDom.Compiler;
using SimpleSOAPClient;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using System.Threading.Tasks;
using System.Threading;
using SimpleSOAPClient.Helpers;
using WebLogBase;

namespace webservices.eNETT
{
    public class BasicHttpBinding_IvNettServiceV2
    {
        /// <summary>
        /// Public mutable field read on every call, so changing it redirects all later requests
        /// from this instance.
        /// </summary>
        public string Url = @"https://enett-demo.com/vNettService/vNettServiceV2.svc/RS";

        public const string IssueVANServiceName = @"vNettServiceV2";
        /// <summary>
        /// Passed to SendAsync as the SOAP action, which tells the endpoint which operation the
        /// envelope targets.
        /// </summary>
        public const string IssueVANSoapActionName = @"IssueVANRequest";

        public async Task<IssueVANResponse> IssueVANAsync(SoapClient client, IssueVAN request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
                // The request object becomes the envelope body; SoapProtocolVersion.Default picks
                // the envelope version.
                var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context; logItem and state are passed through
                // unchanged.
                var responseEnvelope = await client.SendAsync(Url, IssueVANSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        
                // Deserializes the reply body into the response type expected for this operation.
                return responseEnvelope.Body<IssueVANResponse>();
        }
        public const string AmendVANServiceName = @"vNettServiceV2";
        public const string AmendVANSoapActionName = @"AmendVANRequest";

        public async Task<AmendVANResponse> AmendVANAsync(SoapClient client, AmendVAN request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
                var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        
                var responseEnvelope = await client.SendAsync(Url, AmendVANSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        
                return responseEnvelope.Body<AmendVANResponse>();
        }
        public const string CancelVANServiceName = @"vNettServiceV2";
        public const string CancelVANSoapActionName = @"CancelVANRequest";

        public async Task<CancelVANResponse> CancelVANAsync(SoapClient client, CancelVAN request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
                var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        
                var responseEnvelope = await client.SendAsync(Url, CancelVANSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        
                return responseEnvelope.Body<CancelVANResponse>();
        }
        public const string GetVANDetailsServiceName = @"vNettServiceV2";
        /// <summary>
        /// The action string differs from the method name, so renaming the method leaves the wire
        /// operation unchanged.
        /// </summary>
        public const string GetVANDetailsSoapActionName = @"GetVANRequest";

        public async Task<GetVANDetailsResponse> GetVANDetailsAsync(SoapClient client, GetVANDetails request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
                var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        
                var responseEnvelope = await client.SendAsync(Url, GetVANDetailsSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        
                return responseEnvelope.Body<GetVANDetailsResponse>();
        }
        public const string GetFxQuoteServiceName = @"vNettServiceV2";
        public const string GetFxQuoteSoapActionName = @"GetFxQuoteRequest";

        /// <summary>
        /// Follows the same envelope, send and deserialize steps as the VAN operations.
        /// </summary>
        public async Task<GetFxQuoteResponse> GetFxQuoteAsync(SoapClient client, GetFxQuote request, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
                var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Default).Body(request);
        
                var responseEnvelope = await client.SendAsync(Url, GetFxQuoteSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        
                return responseEnvelope.Body<GetFxQuoteResponse>();
        }
    }
}
