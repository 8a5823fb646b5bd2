using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    /// <summary>
    /// Represents the main item of a Sherpa reply: its type and its attributes.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the attributes of the item.
        /// </summary>
        [JsonProperty("attributes")]
        public Attributes Attributes { get; set; }
    }
}
