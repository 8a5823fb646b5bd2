// Stands in for the ManticoreSearch client: one found document.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ManticoreSearch.Model
{
    public class HitsHits
    {
        [JsonProperty("_id")] public long Id { get; set; }
        [JsonProperty("_score")] public int? Score { get; set; }
        [JsonProperty("_source")] public JObject Source { get; set; }
    }
}
