// Stands in for the ManticoreSearch client: one condition of a "bool" query, in the client's
// argument order (query_string, match, match_phrase, match_all, bool, equals, in, range,
// geo_distance).
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class QueryFilter
    {
        public QueryFilter(string queryString = default, object match = default, object matchPhrase = default, object matchAll = default,
            BoolFilter varBool = default, object queryEqual = default, object queryIn = default, object queryRange = default,
            object geoDistance = default)
        {
            QueryString = queryString;
            Match = match;
            MatchPhrase = matchPhrase;
            MatchAll = matchAll;
            Bool = varBool;
            QueryEqual = queryEqual;
            QueryIn = queryIn;
            QueryRange = queryRange;
            GeoDistance = geoDistance;
        }

        [JsonProperty("query_string")] public string QueryString { get; set; }
        [JsonProperty("match")] public object Match { get; set; }
        [JsonProperty("match_phrase")] public object MatchPhrase { get; set; }
        [JsonProperty("match_all")] public object MatchAll { get; set; }
        [JsonProperty("bool")] public BoolFilter Bool { get; set; }
        [JsonProperty("equals")] public object QueryEqual { get; set; }
        [JsonProperty("in")] public object QueryIn { get; set; }
        [JsonProperty("range")] public object QueryRange { get; set; }
        [JsonProperty("geo_distance")] public object GeoDistance { get; set; }
    }
}
