/*
 * Plain data class that Newtonsoft.Json fills from a document link object, each property bound to
 * the camelCase JSON key in its attribute.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    public class DocumentLink
    {
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("intent")]
        public string Intent { get; set; }
        [JsonProperty("provider")]
        public string Provider { get; set; }
        /// <summary>
        /// Kept as a string, so the product id passes through exactly as the JSON gives it.
        /// </summary>
        [JsonProperty("productId")]
        public string ProductId { get; set; }
    }

}
