// Stands in for the ManticoreSearch client: extra query parameters of one request.
using System.Collections.Generic;

namespace ManticoreSearch.Client
{
    public class RequestOptions
    {
        public Dictionary<string, string> QueryParameters { get; set; } = new();
    }
}
