/*
 * Maps the procedures part of a relationships object: a Meta block plus a list of id-and-type
 * pairs that point to procedure records by id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Sherpa
{
    public class ProcData
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
    }

    public class Procedures
    {
        [JsonProperty("meta")]
        public Meta Meta { get; set; }
        [JsonProperty("data")]
        public List<ProcData> Data { get; set; }
    }
}
