// Stands in for the ManticoreSearch client: the reply of /search; aggregations stay raw JSON.
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class SearchResponse
    {
        [JsonProperty("took")] public int? Took { get; set; }
        [JsonProperty("timed_out")] public bool? TimedOut { get; set; }
        [JsonProperty("hits")] public SearchResponseHits Hits { get; set; } = new();
        [JsonProperty("aggregations")] public object Aggregations { get; set; }
    }
}
