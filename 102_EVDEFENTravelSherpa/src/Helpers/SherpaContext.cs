using System.Net.Http;
using System.Text;
using BrivoLio;
using EVDEFEN.Configuration;
using EVDEFEN.Travel.Sherpa.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.Travel.Sherpa.Helpers
{
    /// <summary>
    /// Access to the Sherpa requirements service (travel and health entry rules for a trip).
    /// </summary>
    public static class SherpaContext
    {
        /// <summary>
        /// One open connection to the Sherpa service, with the settings of the "Sherpa" configuration
        /// and the language the answers are asked in.
        /// </summary>
        public sealed class SherpaConnection : IAsyncDisposable, IDisposable
        {
            private static readonly JsonSerializerSettings JsonSettings = new()
            {
                NullValueHandling = NullValueHandling.Ignore,
                Converters = { new StringEnumConverter() }
            };

            private readonly HttpClient _httpClient;
            private readonly SherpaConfiguration _config;
            private readonly string _language;

            private SherpaConnection(SherpaConfiguration config, string language)
            {
                _config = config;
                _language = language;
                _httpClient = new HttpClient { BaseAddress = new Uri(config.BaseUrl.TrimEnd('/') + "/") };
            }

            /// <summary>
            /// Opens a connection with the "Sherpa" configuration; throws when it is missing.
            /// </summary>
            public static SherpaConnection GetConnection(DataContext context, string cultureId)
            {
                var config = Manager.Default.GetConfiguration(SherpaConfiguration.DefaultConfigName) as SherpaConfiguration;
                if (config == null || string.IsNullOrWhiteSpace(config.BaseUrl))
                    throw new InvalidOperationException("Sherpa configuration is not set");
                return new SherpaConnection(config, string.IsNullOrWhiteSpace(cultureId) ? "en-US" : cultureId);
            }

            /// <summary>
            /// Posts the trip to the service and returns its answer: data, or the errors the service
            /// gave. Null when the answer could not be read.
            /// </summary>
            public async Task<Root> GetTripInfoAsync(DataContext context, RqRoot request, CancellationToken ct)
            {
                var url = $"v3/trips?key={Uri.EscapeDataString(_config.ApiKey ?? string.Empty)}&language={Uri.EscapeDataString(_language)}";
                if (!string.IsNullOrWhiteSpace(_config.AffiliateId))
                    url += $"&affiliateId={Uri.EscapeDataString(_config.AffiliateId)}";

                var body = JsonConvert.SerializeObject(request, JsonSettings);
                using var content = new StringContent(body, Encoding.UTF8, "application/vnd.api+json");
                using var response = await _httpClient.PostAsync(url, content, ct).ConfigureAwait(false);
                var text = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

                Serilog.Log.ForContext<SherpaConnection>().Debug("Sherpa POST {Url} -> {Status}", url, (int)response.StatusCode);
                if (string.IsNullOrWhiteSpace(text))
                    return null;
                try
                {
                    // Error answers carry an "errors" list, which the caller reports.
                    return JsonConvert.DeserializeObject<Root>(text, JsonSettings);
                }
                catch (JsonException ex)
                {
                    Serilog.Log.ForContext<SherpaConnection>().Error(ex, "Sherpa answer {Status} is not readable", (int)response.StatusCode);
                    return null;
                }
            }

            public void Dispose() => _httpClient.Dispose();

            public ValueTask DisposeAsync()
            {
                _httpClient.Dispose();
                return ValueTask.CompletedTask;
            }
        }
    }
}
