// Stands in for the ManticoreSearch client: group by one attribute, at most limit buckets.
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class AggTerms
    {
        public AggTerms(string field = default, int? limit = default)
        {
            Field = field;
            Limit = limit;
        }

        [JsonProperty("field")] public string Field { get; set; }
        [JsonProperty("size")] public int? Limit { get; set; }
    }
}
