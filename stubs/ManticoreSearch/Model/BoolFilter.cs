// Stands in for the ManticoreSearch client: a "bool" query.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class BoolFilter
    {
        public BoolFilter(List<QueryFilter> must = default, List<QueryFilter> should = default, List<QueryFilter> mustNot = default)
        {
            Must = must;
            Should = should;
            MustNot = mustNot;
        }

        [JsonProperty("must")] public List<QueryFilter> Must { get; set; }
        [JsonProperty("should")] public List<QueryFilter> Should { get; set; }
        [JsonProperty("must_not")] public List<QueryFilter> MustNot { get; set; }
    }
}
