/*
 * Pairs a column identifier with a visibility flag for JSON.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Documents.Data;

public class ColumnSettings
{
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("visible")]
    public bool Visible { get; set; }
}
