/*
 * JSON shape for a tag label: id, non-nullable name and optional color.
 */
using Newtonsoft.Json;

namespace BrivoLio.Services.Tags.Data
{
    public class TagLabel
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; } = null!;

        [JsonProperty("color")]
        public string? Color { get; set; }
    }
}
