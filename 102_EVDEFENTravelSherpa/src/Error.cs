using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    /// <summary>
    /// Represents an error the Sherpa service returns alongside or instead of data.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Gets or sets the HTTP status of the error.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the short title of the error.
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the details of the error.
        /// </summary>
        [JsonProperty("detail")]
        public string Detail { get; set; }
    }
}
