using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    /// <summary>
    /// Represents the source a piece of Sherpa information was taken from.
    /// </summary>
    public class Source
    {
        /// <summary>
        /// Gets or sets the title of the source.
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the URL of the source.
        /// </summary>
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
