// Stand-in for redmine-net-api's RedmineWebClient: HTTP calls to Redmine with the API key header
// and the manager's query parameters added to every address.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Redmine.Net.Api
{
    public class RedmineWebClient : IDisposable
    {
        private readonly HttpClient _client;

        public RedmineWebClient(string apiKey, NameValueCollection queryString, bool verifyServerCert)
        {
            var handler = new HttpClientHandler();
            if (!verifyServerCert)
                handler.ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator;
            _client = new HttpClient(handler);
            if (!string.IsNullOrEmpty(apiKey))
                _client.DefaultRequestHeaders.Add("X-Redmine-API-Key", apiKey);
            QueryString = queryString ?? new NameValueCollection();
        }

        public NameValueCollection QueryString { get; }

        /// <summary>
        /// GETs the address (with the query parameters) and gives the body; a status other than
        /// success throws HttpRequestException.
        /// </summary>
        public string DownloadString(string address)
        {
            return DownloadStringAsync(address).GetAwaiter().GetResult();
        }

        public async Task<string> DownloadStringAsync(string address)
        {
            using var response = await _client.GetAsync(BuildUri(address)).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Sends JSON with the given method (POST or PUT) and gives the response body.
        /// </summary>
        public async Task<string> UploadStringAsync(string address, string method, string json)
        {
            using var request = new HttpRequestMessage(new HttpMethod(method), BuildUri(address))
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };
            using var response = await _client.SendAsync(request).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// POSTs raw bytes as application/octet-stream (Redmine's upload call).
        /// </summary>
        public async Task<string> UploadDataAsync(string address, byte[] data)
        {
            using var content = new ByteArrayContent(data);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            using var response = await _client.PostAsync(BuildUri(address), content).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        private string BuildUri(string address)
        {
            if (QueryString.Count == 0)
                return address;
            var query = string.Join("&", QueryString.AllKeys
                .Where(k => k != null)
                .SelectMany(k => QueryString.GetValues(k) ?? Array.Empty<string>(), (k, v) => Uri.EscapeDataString(k) + "=" + Uri.EscapeDataString(v ?? "")));
            return address + (address.Contains('?') ? "&" : "?") + query;
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
