/*
 * JSON shape for a tag's id, name, category name and label id; Name and Category start as null
 * until assigned.
 */
using Newtonsoft.Json;
namespace BrivoLio.Services.Tags.Data
{
    public class TagInfo
    {
        public TagInfo()
        { }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; } = null!;

        [JsonProperty("category")]
        public string Category { get; set; } = null!;

        [JsonProperty("labelId")]
        public int LabelId { get; set; }
    }
}
