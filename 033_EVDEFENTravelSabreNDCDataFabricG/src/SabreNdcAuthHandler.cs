/*
 * Does the same header work as SabreNdcAuthDelegatingHandler, but as a LoggedHttp request hook
 * rather than a DelegatingHandler. On each request it resolves an auth provider and fetches a
 * bearer token. It then forces a JSON Accept header and adds Conversation-ID and PCC unless the
 * header is already present or the value is empty. The response hook does nothing.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

using LoggedHttp.Handlers;

using Serilog;

using EVDEFEN.Travel.DataFabric.Gds.Transport;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    /// <summary>
    /// LoggedHttp handler that adds Bearer token and headers for Sabre GDS.
    /// </summary>
    public class SabreNdcAuthHandler : IHttpHandler
    {
        private static readonly ILogger Logger = Log.ForContext<SabreNdcAuthHandler>();
        /// <summary>
        /// A factory rather than an instance; it is invoked on every request, so the provider is
        /// resolved at call time.
        /// </summary>
        private readonly Func<INdcAuthProvider> _authProviderFactory;
        private readonly Func<string> _pccProvider;
        private readonly Func<string> _conversationIdProvider;

        public int Order { get; set; } = 0;

        public SabreNdcAuthHandler(
            Func<INdcAuthProvider> authProviderFactory,
            Func<string> pccProvider,
            Func<string> conversationIdProvider)
        {
            _authProviderFactory = authProviderFactory ?? throw new ArgumentNullException(nameof(authProviderFactory));
            _pccProvider = pccProvider ?? throw new ArgumentNullException(nameof(pccProvider));
            _conversationIdProvider = conversationIdProvider ?? throw new ArgumentNullException(nameof(conversationIdProvider));
        }

        public async Task OnHttpRequestAsync(OnHttpRequestArguments arguments, CancellationToken ct)
        {
            // The auth provider and both string providers are called before any header changes. An
            // exception from any of them leaves the request untouched.
            var authProvider = _authProviderFactory();
            var token = await authProvider.GetAccessTokenAsync(ct).ConfigureAwait(false);

            var pcc = _pccProvider();
            var convId = _conversationIdProvider();

            arguments.Request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            arguments.Request.Headers.Accept.Clear();
            arguments.Request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Existing headers take priority, and an empty value is never added.
            if (!arguments.Request.Headers.Contains("Conversation-ID"))
            {
                if (!string.IsNullOrEmpty(convId))
                    arguments.Request.Headers.Add("Conversation-ID", convId);
            }

            if (!arguments.Request.Headers.Contains("PCC"))
            {
                if (!string.IsNullOrEmpty(pcc))
                    arguments.Request.Headers.Add("PCC", pcc);
            }

            // Logs PCC and conversation id even when they were not added because the request
            // already had its own. The token is not logged.
            Logger.Debug("Added auth headers: PCC={PCC}, ConversationId={ConversationId}", pcc, convId);
        }

        public Task OnHttpResponseAsync(OnHttpResponseArguments arguments, CancellationToken ct)
        {
            // Default behavior: do nothing
            return Task.CompletedTask;
        }
    }
}
