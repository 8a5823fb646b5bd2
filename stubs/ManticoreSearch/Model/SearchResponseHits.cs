// Stands in for the ManticoreSearch client: the "hits" of a search reply.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class SearchResponseHits
    {
        [JsonProperty("total")] public long? Total { get; set; }
        [JsonProperty("hits")] public List<HitsHits> Hits { get; set; } = new();
    }
}
