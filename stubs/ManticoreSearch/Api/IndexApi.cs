// Stands in for the ManticoreSearch client: the HTTP /insert and /replace endpoints.
using System.Threading;
using System.Threading.Tasks;
using ManticoreSearch.Client;
using ManticoreSearch.Model;

namespace ManticoreSearch.Api
{
    public class IndexApi
    {
        public IndexApi(Configuration configuration)
        {
            ApiClient = new ApiClient(configuration);
        }

        public ApiClient ApiClient { get; }

        public Task<SuccessResponse> InsertAsync(InsertDocumentRequest insertDocumentRequest, CancellationToken cancellationToken = default) =>
            ApiClient.PostJsonAsync<SuccessResponse>("/insert", insertDocumentRequest, cancellationToken);

        public Task<SuccessResponse> ReplaceAsync(InsertDocumentRequest insertDocumentRequest, CancellationToken cancellationToken = default) =>
            ApiClient.PostJsonAsync<SuccessResponse>("/replace", insertDocumentRequest, cancellationToken);
    }
}
