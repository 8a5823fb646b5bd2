/*
 * Groups the restrictions and procedures links that Newtonsoft reads from a "relationships"
 * object.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    public class Relationships
    {
        [JsonProperty("restrictions")]
        public Restrictions Restrictions { get; set; }
        [JsonProperty("procedures")]
        public Procedures Procedures { get; set; }
    }
}
