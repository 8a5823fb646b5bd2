// Stands in for the ManticoreSearch client: the body of /search.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class SearchRequest
    {
        public SearchRequest(string index = default, SearchQuery query = default, int? limit = default, int? offset = default,
            Dictionary<string, Aggregation> aggs = default, object sort = default)
        {
            Index = index;
            Query = query;
            Limit = limit;
            Offset = offset;
            Aggs = aggs;
            Sort = sort;
        }

        [JsonProperty("index")] public string Index { get; set; }
        [JsonProperty("query")] public SearchQuery Query { get; set; }
        [JsonProperty("limit")] public int? Limit { get; set; }
        [JsonProperty("offset")] public int? Offset { get; set; }
        [JsonProperty("aggs")] public Dictionary<string, Aggregation> Aggs { get; set; }
        [JsonProperty("sort")] public object Sort { get; set; }
    }
}
