/*
 * Stamps every outgoing request of the "SabreNdc" HttpClient with a bearer token and Sabre
 * headers, then passes it down the handler chain. AddSabreNdcClient registers it with a provider
 * returning the configured PCC and another that builds a timestamp-based conversation id.
 */
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Transport;

using webservices.sabre.ndc.Request;
using webservices.sabre.ndc.Response;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    public class SabreNdcAuthDelegatingHandler : DelegatingHandler
    {
        /// <summary>
        /// Called on every request; no token or header value is cached here.
        /// </summary>
        private readonly INdcAuthProvider _authProvider;
        private readonly Func<string> _pccProvider;
        private readonly Func<string> _conversationIdProvider;

        public SabreNdcAuthDelegatingHandler(
            INdcAuthProvider authProvider,
            Func<string> pccProvider,
            Func<string> conversationIdProvider)
        {
            _authProvider = authProvider ?? throw new ArgumentNullException(nameof(authProvider));
            _pccProvider = pccProvider ?? throw new ArgumentNullException(nameof(pccProvider));
            _conversationIdProvider = conversationIdProvider ?? throw new ArgumentNullException(nameof(conversationIdProvider));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The token is fetched before any header is touched, so a failing provider stops the
            // request before it is sent.
            var token = await _authProvider.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            // Any Accept values set by the caller are replaced, so every request asks for JSON
            // only.
            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var pcc = _pccProvider();
            var convId = _conversationIdProvider();

            // A header already on the request takes priority, and an empty value adds nothing.
            // This lets callers set their own conversation id or PCC per request.
            if (!request.Headers.Contains("Conversation-ID") && !string.IsNullOrEmpty(convId))
                request.Headers.Add("Conversation-ID", convId);

            if (!request.Headers.Contains("PCC") && !string.IsNullOrEmpty(pcc))
                request.Headers.Add("PCC", pcc);

            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
