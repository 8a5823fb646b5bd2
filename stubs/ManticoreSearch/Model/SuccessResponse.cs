// Stands in for the ManticoreSearch client: the reply of /insert and /replace.
using Newtonsoft.Json;

namespace ManticoreSearch.Model
{
    public class SuccessResponse
    {
        [JsonProperty("_index")] public string Index { get; set; }
        [JsonProperty("_id")] public long? Id { get; set; }
        [JsonProperty("created")] public bool? Created { get; set; }
        [JsonProperty("result")] public string Result { get; set; }
        [JsonProperty("status")] public int? Status { get; set; }

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.None);
    }
}
