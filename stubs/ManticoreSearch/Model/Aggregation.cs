// Stands in for the ManticoreSearch client: one named aggregation, a terms grouping and the
// order of its buckets.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class Aggregation
    {
        public Aggregation(AggTerms termsAgg = default, List<object> aggs = default)
        {
            TermsAgg = termsAgg;
            Aggs = aggs;
        }

        [JsonProperty("terms")] public AggTerms TermsAgg { get; set; }
        [JsonProperty("sort")] public List<object> Aggs { get; set; }
    }
}
