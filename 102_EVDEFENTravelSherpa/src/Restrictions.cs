/*
 * Restrictions block whose data items are left untyped, so Newtonsoft keeps each as raw JSON
 * tokens.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Sherpa
{
    public class Restrictions
    {
        [JsonProperty("meta")]
        public Meta Meta { get; set; }
        [JsonProperty("data")]
        public List<object> Data { get; set; }
    }
}
