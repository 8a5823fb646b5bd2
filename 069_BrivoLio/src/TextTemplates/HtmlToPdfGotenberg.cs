/*
 * Converts HTML to PDF bytes through a Gotenberg service. One constructor wraps a given
 * HttpClient. The other builds a client from options and caches it in a static dictionary keyed by
 * the options' hash code, so instances whose options hash equally share one HttpClient.
 */
using Gotenberg.Sharp.API.Client;
using Gotenberg.Sharp.API.Client.Domain.Builders;
using Gotenberg.Sharp.API.Client.Domain.Builders.Faceted;
using Gotenberg.Sharp.API.Client.Domain.Settings;
using Gotenberg.Sharp.API.Client.Infrastructure.Pipeline;
using System.Collections.Concurrent;

namespace BrivoLio.TextTemplates
{
	public class HtmlToPdfGotenberg : IHtmlToPdfGotenberg
	{
		private readonly GotenbergSharpClient _sharpClient;

		private static readonly ConcurrentDictionary<int, HttpClient> _staticClients = new ConcurrentDictionary<int, HttpClient>();

		public HtmlToPdfGotenberg(HttpClient httpClient)
		{
			_sharpClient = new GotenbergSharpClient(httpClient);
		}

		public HtmlToPdfGotenberg(GotenbergSharpClientOptions options = default)
		{
			// Without options, a local service URL and its health endpoint are used.
			options ??= new GotenbergSharpClientOptions
			{
                ServiceUrl = new Uri("http://localhost:3000"),
                HealthCheckUrl = new Uri("http://localhost:3000/health")
            };

			var client = _staticClients.GetOrAdd(options.GetHashCode(), arg =>
			{
				var pipeline = new HttpClientHandler();

				// Basic authentication is added only when both user name and password are
				// non-blank, wrapping the plain HttpClientHandler.
				var basicAuthHandler = string.IsNullOrWhiteSpace(options.BasicAuthUsername) || string.IsNullOrWhiteSpace(options.BasicAuthPassword)
					? default
					: new BasicAuthHandler(options.BasicAuthUsername, options.BasicAuthPassword) { InnerHandler = pipeline };
				var handler = basicAuthHandler ?? (HttpMessageHandler)pipeline;

				return new HttpClient(handler)
				{
					BaseAddress = options.ServiceUrl,
					Timeout = options.TimeOut
				};
			});

			_sharpClient = new GotenbergSharpClient(client);
		}

		public async Task<byte[]> HtmlToPdfAsync(string html, CancellationToken ct)
		{
			// Each call sends one A4 document with default margins and 0.99 scale, letting a CSS
			// page size in the HTML take precedence.
			var builder = new HtmlRequestBuilder()
                .AddDocument(doc => doc.SetBody(html))
                .WithPageProperties(pp =>
                {
                    pp
                        .SetPaperSize(PaperSizes.A4)
                        .SetMargins(Margins.Default)
                        .SetScale(0.99);
                    pp.SetPreferCssPageSize(true);
                });

			using var response = await _sharpClient.HtmlToPdfAsync(builder, ct);

			// The whole response is buffered in memory before the bytes are returned.
			using var ms = new MemoryStream();
			await response.CopyToAsync(ms, ct);

			return ms.ToArray();
		}
	}
}
