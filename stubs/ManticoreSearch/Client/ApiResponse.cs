// Stands in for the ManticoreSearch client: one HTTP reply with its body read as T.
using System.Net;

namespace ManticoreSearch.Client
{
    public class ApiResponse<T>
    {
        public ApiResponse(HttpStatusCode statusCode, T data, string rawContent)
        {
            StatusCode = statusCode;
            Data = data;
            RawContent = rawContent;
        }

        public HttpStatusCode StatusCode { get; }
        public T Data { get; }
        public string RawContent { get; }
    }
}
