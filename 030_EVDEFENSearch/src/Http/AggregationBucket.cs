/*
 * Holds one aggregation bucket: its key and document count, read from "doc_count".
 */
using Newtonsoft.Json;

namespace EVDEFEN.Search.Http
{
    public class AggregationBucket
    {
        public string Key { get; set; }

        [JsonProperty("doc_count")]
        public int DocCount { get; set; }
    }
}
