// Stands in for the ManticoreSearch client: the HTTP /search endpoint.
using System.Threading;
using System.Threading.Tasks;
using ManticoreSearch.Client;
using ManticoreSearch.Model;

namespace ManticoreSearch.Api
{
    public class SearchApi
    {
        public SearchApi(Configuration configuration)
        {
            ApiClient = new ApiClient(configuration);
        }

        public ApiClient ApiClient { get; }

        public Task<SearchResponse> SearchAsync(SearchRequest searchRequest, CancellationToken cancellationToken = default) =>
            ApiClient.PostJsonAsync<SearchResponse>("/search", searchRequest, cancellationToken);
    }
}
