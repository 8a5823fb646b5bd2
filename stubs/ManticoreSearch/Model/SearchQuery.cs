// Stands in for the ManticoreSearch client: the "query" of a search.
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class SearchQuery
    {
        public SearchQuery(string queryString = default, BoolFilter queryBool = default, object equals = default)
        {
            QueryString = queryString;
            QueryBool = queryBool;
            Equals = equals;
        }

        [JsonProperty("query_string")] public string QueryString { get; set; }
        [JsonProperty("bool")] public BoolFilter QueryBool { get; set; }
        [JsonProperty("equals")] public new object Equals { get; set; }
    }
}
