/*
 * Sends GET and POST requests to a controlled host, found by its id, and returns the raw response
 * to the caller. Each call resolves the host's base URI, builds a new HttpClient with a JSON
 * Accept header, and attaches a bearer token. The token comes from the signed-in user's token
 * provider, or from a server token when reading that state throws InvalidOperationException. An
 * unknown host yields a local 424 Failed Dependency response instead of a network call.
 */
using System.Collections.Concurrent;
using System.Net;
using IdentityModel.Client;
using Microsoft.AspNetCore.Components.Authorization;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Tokens;

namespace EVDEFEN.Control.Services
{
    public sealed class GuardApiAccess(
        ControlledHosts controlledHosts,
        AuthenticationStateProvider authenticationStateProvider,
        AuthServerAccess authServerAccess)
    {
        public async Task<HttpResponseMessage> GetResponseAsync(string hostId, string url, CancellationToken ct)
        {
            var hostUri = controlledHosts.GetHostUri(hostId);
            // A null URI means the id is not a controlled host, so a 424 response is built locally
            // and nothing is sent.
            if (hostUri == null) return new HttpResponseMessage(HttpStatusCode.FailedDependency);

            using var client = new HttpClient();
            client.BaseAddress = new Uri(hostUri);
            client.DefaultRequestHeaders.Accept.Add(
                new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // GET requests may run up to 300 seconds, while PostResponseAsync keeps HttpClient's
            // default timeout of 100 seconds.
            client.Timeout = TimeSpan.FromSeconds(300);

            var token = await GetTokenAsync().ConfigureAwait(false);
            client.SetBearerToken(token);
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            // The request also asks for text/json, alongside the client's default application/json
            // Accept header.
            request.Headers.Add("Accept", "text/json");
            request.Headers.Add("User-Agent", "EVDEFEN.Control");
            return await client.SendAsync(request, ct).ConfigureAwait(false);
        }

        private async Task<string> GetTokenAsync()
        {
            try
            {
                var state = await authenticationStateProvider.GetAuthenticationStateAsync().ConfigureAwait(false);
                var userName = state.User.Identity?.Name;
                var tokens = await authServerAccess.GetUserTokenProviderAsync(userName).ConfigureAwait(false);
                // If the provider returns null, the token is null and the request goes out with an
                // empty bearer value.
                return tokens?.AccessToken;
            }
            catch (InvalidOperationException)
            {
                // Used when the authentication state or the user token lookup throws
                // InvalidOperationException, so the call still carries a server-level token.
                return await authServerAccess.GetServerAccessToken().ConfigureAwait(false);
            }
        }

        public async Task<HttpResponseMessage> PostResponseAsync(string hostId, string url,
            HttpContent httpContent, CancellationToken ct)
        {
            var hostUri = controlledHosts.GetHostUri(hostId);
            if (hostUri == null) return new HttpResponseMessage(HttpStatusCode.FailedDependency);

            using var client = new HttpClient();
            client.BaseAddress = new Uri(hostUri);
            client.DefaultRequestHeaders.Accept
                .Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            var token = await GetTokenAsync().ConfigureAwait(false);
            client.SetBearerToken(token);
            var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Headers.Add("Accept", "text/json");
            request.Headers.Add("User-Agent", "EVDEFEN.Control");
            // The caller's content becomes the request body unchanged, so its own headers, such as
            // content type, are what is sent.
            request.Content = httpContent;
            return await client.SendAsync(request, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the host record from the database instead of calling the host over HTTP.
        /// </summary>
        public Task<Host> GetHostAsync(string hostId, CancellationToken ct)
            => controlledHosts.GetHostFromDbAsync(hostId, ct);
    }
}
