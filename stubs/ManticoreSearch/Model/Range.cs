// Stands in for the ManticoreSearch client: bounds of a "range" condition.
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class Range
    {
        public Range(object lt = default, object lte = default, object gt = default, object gte = default)
        {
            Lt = lt;
            Lte = lte;
            Gt = gt;
            Gte = gte;
        }

        [JsonProperty("lt")] public object Lt { get; set; }
        [JsonProperty("lte")] public object Lte { get; set; }
        [JsonProperty("gt")] public object Gt { get; set; }
        [JsonProperty("gte")] public object Gte { get; set; }
    }
}
