// Stands in for the ManticoreSearch client: runs SQL statements through the HTTP /sql endpoint.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ManticoreSearch.Client;
using ManticoreSearch.Model;
using Newtonsoft.Json.Linq;

namespace ManticoreSearch.Api
{
    public class UtilsApi
    {
        public UtilsApi(Configuration configuration)
        {
            ApiClient = new ApiClient(configuration);
        }

        public ApiClient ApiClient { get; }

        /// <summary>
        /// With rawResponse the reply is Manticore's raw array of result sets, one per statement.
        /// </summary>
        public async Task<SqlResponse> SqlAsync(string body, bool? rawResponse = default, CancellationToken cancellationToken = default)
        {
            var options = new RequestOptions();
            if (rawResponse == true)
                options.QueryParameters["mode"] = "raw";
            var content = new StringContent("query=" + Uri.EscapeDataString(body), Encoding.UTF8, "application/x-www-form-urlencoded");
            var response = await ApiClient.SendAsync<JToken>(HttpMethod.Post, "/sql", options, content, null, cancellationToken).ConfigureAwait(false);
            return new SqlResponse(response.Data);
        }
    }
}
