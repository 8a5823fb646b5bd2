/*
 * Wires the Sabre NDC client stack into a service collection: the options instance, a singleton
 * OAuth token provider, two named HttpClients and SabreNdcClientFactory. The "SabreNdc" client
 * gets the base address, timeout and SabreNdcAuthDelegatingHandler, which asks the token provider
 * for tokens. The token provider itself posts through the separate "SabreNdcAuth" client.
 */
using System;
using System.Net.Http;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;

using Serilog;

using EVDEFEN.Travel.DataFabric.Gds.Transport;

using EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    /// <summary>
    /// Extension methods for registering Sabre NDC HTTP client dependencies.
    /// </summary>
    public static class SabreNdcClientServiceCollectionExtensions
    {
        /// <summary>
        /// Registers options, OAuth manager, named HttpClient ("SabreNdc")
        /// with BaseAddress + DelegatingHandler, and factory SabreNdcClientFactory.
        /// </summary>
        public static IServiceCollection AddSabreNdcClient(
            this IServiceCollection services,
            SabreNdcClientOptions options)
        {
            if (options == null)
                throw new ArgumentNullException(nameof(options));

            services.AddOptions();

            // 1) Options
            services.TryAddSingleton(Options.Create(options));

            // 2) INdcAuthProvider (OAuth manager)
            services.TryAddSingleton<INdcAuthProvider>(sp =>
            {
                var opt = sp.GetRequiredService<IOptions<SabreNdcClientOptions>>().Value;
                var httpFactory = sp.GetRequiredService<IHttpClientFactory>();

                var httpClient = httpFactory.CreateClient("SabreNdcAuth");

                // Missing credentials and PCC become empty strings; the token endpoint is passed
                // as is.
                return new SabreNdcOAuthManager(
                    httpClient,
                    opt.Username ?? string.Empty,
                    opt.Password ?? string.Empty,
                    opt.TokenEndpoint,
                    opt.ClientId ?? string.Empty,
                    opt.ClientSecret ?? string.Empty,
                    opt.Pcc ?? string.Empty,
                    null);
            });

            // 3) Register HttpClient-A ("SabreNdc") with BaseAddress + auth DelegatingHandler
            services.AddHttpClient("SabreNdc", (sp, client) =>
            {
                var opt = sp.GetRequiredService<IOptions<SabreNdcClientOptions>>().Value;

                // BaseUrl must be an absolute URI, or constructing the Uri throws when the client
                // is created. RequestTimeoutSeconds must be positive for the HttpClient timeout to
                // be accepted.
                client.BaseAddress = new Uri(opt.BaseUrl);
                client.Timeout = TimeSpan.FromSeconds(opt.RequestTimeoutSeconds);
            })
            .AddHttpMessageHandler(sp =>
            {
                var opt = sp.GetRequiredService<IOptions<SabreNdcClientOptions>>().Value;
                var auth = sp.GetRequiredService<INdcAuthProvider>();

                return new SabreNdcAuthDelegatingHandler(
                    auth,
                    pccProvider: () => opt.Pcc ?? string.Empty,
                    conversationIdProvider: () => $"EVDEFEN-BookingTool-{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}");
            });

            // 4) Register HttpClient-C ("SabreNdcAuth") for OAuth — NO handler, we want clean POST
            services.AddHttpClient("SabreNdcAuth", client =>
            {
                // This client has no auth handler, so requesting a token never needs a token
                // itself.
                client.Timeout = TimeSpan.FromSeconds(30);
            });

            // 5) Factory for low-level HTTP client
            services.TryAddSingleton<SabreNdcClientFactory>();

            return services;
        }
    }
}
