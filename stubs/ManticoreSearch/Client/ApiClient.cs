// Stands in for the ManticoreSearch client: sends requests to the Manticore HTTP API and reads
// the JSON replies with Newtonsoft.Json.
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ManticoreSearch.Client
{
    public class ApiClient
    {
        private static readonly HttpClient Http = new();

        internal static readonly JsonSerializerSettings SerializerSettings = new()
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        private readonly IReadableConfiguration _configuration;

        public ApiClient(IReadableConfiguration configuration)
        {
            _configuration = configuration ?? new Configuration();
        }

        public Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration = null,
            CancellationToken cancellationToken = default) =>
            SendAsync<T>(HttpMethod.Get, path, options, null, configuration, cancellationToken);

        internal async Task<T> PostJsonAsync<T>(string path, object body, CancellationToken ct)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body, SerializerSettings), Encoding.UTF8, "application/json");
            return (await SendAsync<T>(HttpMethod.Post, path, null, content, null, ct).ConfigureAwait(false)).Data;
        }

        internal async Task<ApiResponse<T>> SendAsync<T>(HttpMethod method, string path, RequestOptions options, HttpContent content,
            IReadableConfiguration configuration, CancellationToken ct)
        {
            var basePath = (configuration ?? _configuration).BasePath.TrimEnd('/');
            var url = basePath + path;
            if (options?.QueryParameters.Count > 0)
                url += "?" + string.Join("&", options.QueryParameters.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value)}"));

            using var request = new HttpRequestMessage(method, url) { Content = content };
            using var response = await Http.SendAsync(request, ct).ConfigureAwait(false);
            var raw = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                throw new ApiException((int)response.StatusCode, ErrorText(raw) ?? $"Error calling {path}: {(int)response.StatusCode}", raw);

            var data = string.IsNullOrWhiteSpace(raw) ? default : JsonConvert.DeserializeObject<T>(raw, SerializerSettings);
            return new ApiResponse<T>(response.StatusCode, data, raw);
        }

        /// <summary>
        /// Manticore sends errors as {"error": "text"} or {"error": {"type": ..., "reason": ...}}.
        /// </summary>
        private static string ErrorText(string raw)
        {
            try
            {
                var error = JToken.Parse(raw)["error"];
                return error?.Type == JTokenType.Object
                    ? (string)(error["reason"] ?? error["type"])
                    : (string)error;
            }
            catch (JsonException)
            {
                return string.IsNullOrWhiteSpace(raw) ? null : raw;
            }
        }
    }
}
