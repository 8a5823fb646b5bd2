/*
 * Describes one test time window read from JSON, with its value, condition, kind, display text and
 * medical requirement type.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    public class TestWindow
    {
        /// <summary>
        /// An int, so a missing "value" key leaves it at 0.
        /// </summary>
        [JsonProperty("value")]
        public int Value { get; set; }
        [JsonProperty("condition")]
        public string Condition { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("medicalRequirementType")]
        public string MedicalRequirementType { get; set; }
    }

}
