/*
 * Holds a length-of-stay rule from JSON, with its kind, number and display text.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    public class LengthOfStay
    {
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("value")]
        public int Value { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
    }

}
