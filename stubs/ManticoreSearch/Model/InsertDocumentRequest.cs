// Stands in for the ManticoreSearch client: the body of /insert and /replace.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class InsertDocumentRequest
    {
        public InsertDocumentRequest(string index = default, string cluster = default, long id = default, Dictionary<string, object> doc = default)
        {
            Index = index;
            Cluster = cluster;
            Id = id;
            Doc = doc;
        }

        [JsonProperty("index")] public string Index { get; set; }
        [JsonProperty("cluster")] public string Cluster { get; set; }
        [JsonProperty("id")] public long Id { get; set; }
        [JsonProperty("doc")] public Dictionary<string, object> Doc { get; set; }
    }
}
