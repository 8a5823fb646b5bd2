/*
 * Builds SabreNdcRestClient instances from what AddSabreNdcClient registers: the options, the
 * shared auth provider and the named "SabreNdc" HttpClient.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;

using Serilog;

using EVDEFEN.Travel.DataFabric.Gds.Transport;

using webservices.sabre.ndc.Request;
using webservices.sabre.ndc.Response;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    /// <summary>
    /// Creates HTTP clients for Sabre GDS API.
    /// </summary>
    public class SabreNdcClientFactory
    {
        private readonly IServiceProvider _services;
        public SabreNdcClientFactory(IServiceProvider services)
        {
            _services = services ?? throw new ArgumentNullException(nameof(services));
        }


        public SabreNdcRestClient CreateClient()
        {
            // Each call resolves its dependencies again. GetRequiredService throws if those
            // registrations are missing.
            var opt = _services.GetRequiredService<IOptions<SabreNdcClientOptions>>().Value;
            var provider = _services.GetRequiredService<INdcAuthProvider>();
            var httpFactory = _services.GetRequiredService<IHttpClientFactory>();

            // The named client already carries the base address, timeout and auth delegating
            // handler from its registration.
            var httpClient = httpFactory.CreateClient("SabreNdc");
            
            return new SabreNdcRestClient(httpClient, provider, opt.BaseUrl);
        }
    }
}
