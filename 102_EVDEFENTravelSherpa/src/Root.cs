/*
 * Top-level response shape: meta, one data object, a list of included records and an errors list,
 * each filled only when present.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Sherpa
{
    public class Root
    {
        [JsonProperty("meta")]
        public Meta Meta { get; set; }
        [JsonProperty("data")]
        public Data Data { get; set; }
        [JsonProperty("included")]
        public List<Included> Included { get; set; }
        [JsonProperty("errors")]
        public List<Error> Errors { get; set; }
    }
}
